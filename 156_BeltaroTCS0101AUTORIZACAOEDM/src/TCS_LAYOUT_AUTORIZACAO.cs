/*
 * Maps an authorization layout for a content object. It holds a Guid key, a byte layout type,
 * default, inactive and filter flags, a required description, and an optional language,
 * last-update time and details. Every scalar setter wraps its write in change notifications so the
 * state manager records edits, and only the key setter skips a write of the same value. A single
 * navigation reference reaches TCS_OBJETO_AUTORIZACAO_CONTEUDO through the relationship manager,
 * both as the entity and as its EntityReference.
 */
using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.Metadata.Edm;
using System.Data.Common;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.TCS0101_AUTORIZACAO.EDM
{
    /// <summary>
    /// IsReference=true preserves object identity during data contract serialization, so an
    /// instance reached twice in a graph is written once.
    /// </summary>
    [DataContract(IsReference=true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="BeltaroTCS0101_AUTORIZACAOEDM", Name="TCS_LAYOUT_AUTORIZACAO")]
    public class TCS_LAYOUT_AUTORIZACAO : EntityObject
    {
        /// <summary>
        /// Takes every non-nullable scalar and assigns them key first. IDIOMA, ULT_ATUALIZACAO and
        /// DETALHES stay null, and the related content object is not set. A null description throws
        /// only after the key, type and default flag are already written.
        /// </summary>
        public static TCS_LAYOUT_AUTORIZACAO CreateTCS_LAYOUT_AUTORIZACAO(global::System.Guid uID_OBJETO_CONTEUDO, global::System.Byte lX_TIPO_LAYOUT, global::System.Boolean lAYOUT_PADRAO, global::System.String dESC_LAYOUT, global::System.Boolean iNATIVO, global::System.Boolean pOSSUI_FILTRO)
        {
            TCS_LAYOUT_AUTORIZACAO tCS_LAYOUT_AUTORIZACAO = new TCS_LAYOUT_AUTORIZACAO();
            tCS_LAYOUT_AUTORIZACAO.UID_OBJETO_CONTEUDO = uID_OBJETO_CONTEUDO;
            tCS_LAYOUT_AUTORIZACAO.LX_TIPO_LAYOUT = lX_TIPO_LAYOUT;
            tCS_LAYOUT_AUTORIZACAO.LAYOUT_PADRAO = lAYOUT_PADRAO;
            tCS_LAYOUT_AUTORIZACAO.DESC_LAYOUT = dESC_LAYOUT;
            tCS_LAYOUT_AUTORIZACAO.INATIVO = iNATIVO;
            tCS_LAYOUT_AUTORIZACAO.POSSUI_FILTRO = pOSSUI_FILTRO;
            return tCS_LAYOUT_AUTORIZACAO;
        }

        private global::System.Guid _UID_OBJETO_CONTEUDO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UID_OBJETO_CONTEUDO
        {
            get
            {
                return _UID_OBJETO_CONTEUDO;
            }
            set
            {
                // Equal keys short-circuit, so reassigning the current Guid raises no
                // notification.
                if (_UID_OBJETO_CONTEUDO != value)
                {
                    ReportPropertyChanging("UID_OBJETO_CONTEUDO");
                    _UID_OBJETO_CONTEUDO = StructuralObject.SetValidValue(value, "UID_OBJETO_CONTEUDO");
                    ReportPropertyChanged("UID_OBJETO_CONTEUDO");
                }
            }
        }

        /// <summary>
        /// Stored as a byte, so the layout type spans 0 to 255; the setter performs no further
        /// range check.
        /// </summary>
        private global::System.Byte _LX_TIPO_LAYOUT;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte LX_TIPO_LAYOUT
        {
            get
            {
                return _LX_TIPO_LAYOUT;
            }
            set
            {
                ReportPropertyChanging("LX_TIPO_LAYOUT");
                _LX_TIPO_LAYOUT = StructuralObject.SetValidValue(value, "LX_TIPO_LAYOUT");
                ReportPropertyChanged("LX_TIPO_LAYOUT");
            }
        }

    
        /// <summary>
        /// Boolean flags hold false when an instance is built with the constructor rather than the
        /// factory.
        /// </summary>
        private global::System.Boolean _LAYOUT_PADRAO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean LAYOUT_PADRAO
        {
            get
            {
                return _LAYOUT_PADRAO;
            }
            set
            {
                ReportPropertyChanging("LAYOUT_PADRAO");
                _LAYOUT_PADRAO = StructuralObject.SetValidValue(value, "LAYOUT_PADRAO");
                ReportPropertyChanged("LAYOUT_PADRAO");
            }
        }

        private global::System.String _DESC_LAYOUT;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DESC_LAYOUT
        {
            get
            {
                return _DESC_LAYOUT;
            }
            set
            {
                ReportPropertyChanging("DESC_LAYOUT");
                // false rejects null, so the description must be present; an empty string still
                // passes this check.
                _DESC_LAYOUT = StructuralObject.SetValidValue(value, false, "DESC_LAYOUT");
                ReportPropertyChanged("DESC_LAYOUT");
            }
        }

        private global::System.String _IDIOMA;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String IDIOMA
        {
            get
            {
                return _IDIOMA;
            }
            set
            {
                ReportPropertyChanging("IDIOMA");
                // true lets IDIOMA hold null, matching IsNullable=true on its attribute.
                _IDIOMA = StructuralObject.SetValidValue(value, true, "IDIOMA");
                ReportPropertyChanged("IDIOMA");
            }
        }

    
        /// <summary>
        /// Nullable DateTime, so an unset last-update time is null rather than DateTime.MinValue;
        /// SetValidValue accepts null here.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _ULT_ATUALIZACAO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> ULT_ATUALIZACAO
        {
            get
            {
                return _ULT_ATUALIZACAO;
            }
            set
            {
                ReportPropertyChanging("ULT_ATUALIZACAO");
                _ULT_ATUALIZACAO = StructuralObject.SetValidValue(value, "ULT_ATUALIZACAO");
                ReportPropertyChanged("ULT_ATUALIZACAO");
            }
        }

        /// <summary>
        /// INATIVO and LAYOUT_PADRAO are independent flags; nothing in this class stops a layout
        /// from being both default and inactive.
        /// </summary>
        private global::System.Boolean _INATIVO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean INATIVO
        {
            get
            {
                return _INATIVO;
            }
            set
            {
                ReportPropertyChanging("INATIVO");
                _INATIVO = StructuralObject.SetValidValue(value, "INATIVO");
                ReportPropertyChanged("INATIVO");
            }
        }

        private global::System.Boolean _POSSUI_FILTRO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean POSSUI_FILTRO
        {
            get
            {
                return _POSSUI_FILTRO;
            }
            set
            {
                ReportPropertyChanging("POSSUI_FILTRO");
                _POSSUI_FILTRO = StructuralObject.SetValidValue(value, "POSSUI_FILTRO");
                ReportPropertyChanged("POSSUI_FILTRO");
            }
        }

        private global::System.String _DETALHES;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DETALHES
        {
            get
            {
                return _DETALHES;
            }
            set
            {
                ReportPropertyChanging("DETALHES");
                // Like IDIOMA, DETALHES accepts null, and this class applies no length check to
                // it.
                _DETALHES = StructuralObject.SetValidValue(value, true, "DETALHES");
                ReportPropertyChanged("DETALHES");
            }
        }

        /// <summary>
        /// XmlIgnore and SoapIgnore keep the content object out of XML and SOAP output. DataMember
        /// still includes it for data contract serialization, where IsReference on the class
        /// handles repeated objects.
        /// </summary>
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101_AUTORIZACAOEDM", "XFK_TCS_LAYOUT_AUTORIZACAO_1", "TCS_OBJETO_AUTORIZACAO_CONTEUDO")]
        [XmlIgnoreAttribute()]
        public TCS_OBJETO_AUTORIZACAO_CONTEUDO TCS_OBJETO_AUTORIZACAO_CONTEUDO
        {
            get
            {
                // Returns the related content object, or null if it has not been loaded or linked.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_OBJETO_AUTORIZACAO_CONTEUDO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_LAYOUT_AUTORIZACAO_1", "TCS_OBJETO_AUTORIZACAO_CONTEUDO").Value;
            }
            // Assigning Value re-links the layout to another content object, and assigning null
            // removes the link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_OBJETO_AUTORIZACAO_CONTEUDO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_LAYOUT_AUTORIZACAO_1", "TCS_OBJETO_AUTORIZACAO_CONTEUDO").Value = value;
            }
        }
        /// <summary>
        /// Gives access to the EntityReference for explicit loading; Browsable(false) keeps it out
        /// of property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TCS_OBJETO_AUTORIZACAO_CONTEUDO> TCS_OBJETO_AUTORIZACAO_CONTEUDOReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_OBJETO_AUTORIZACAO_CONTEUDO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_LAYOUT_AUTORIZACAO_1", "TCS_OBJETO_AUTORIZACAO_CONTEUDO");
            }
            set
            {
                // A null argument is ignored; a non-null reference is installed for this
                // association.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TCS_OBJETO_AUTORIZACAO_CONTEUDO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_LAYOUT_AUTORIZACAO_1", "TCS_OBJETO_AUTORIZACAO_CONTEUDO", value);
                }
            }
        }
    }
}
