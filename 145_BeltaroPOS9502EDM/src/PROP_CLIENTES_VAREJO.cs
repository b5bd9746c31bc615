using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.POS9502.EDM
{
    /// <summary>
    /// Table PROP_CLIENTES_VAREJO of this model: its keys and the columns the callers use (same table as PROP_CLIENTES_VAREJO in the other models).
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="PROP_CLIENTES_VAREJO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class PROP_CLIENTES_VAREJO : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public String PROPRIEDADE
        {
            get { return _PROPRIEDADE; }
            set
            {
                if (_PROPRIEDADE != value)
                {
                    OnPROPRIEDADEChanging(value);
                    ReportPropertyChanging("PROPRIEDADE");
                    _PROPRIEDADE = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("PROPRIEDADE");
                    OnPROPRIEDADEChanged();
                }
            }
        }
        private String _PROPRIEDADE;
        partial void OnPROPRIEDADEChanging(String value);
        partial void OnPROPRIEDADEChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public String CODIGO_CLIENTE
        {
            get { return _CODIGO_CLIENTE; }
            set
            {
                if (_CODIGO_CLIENTE != value)
                {
                    OnCODIGO_CLIENTEChanging(value);
                    ReportPropertyChanging("CODIGO_CLIENTE");
                    _CODIGO_CLIENTE = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_CLIENTE");
                    OnCODIGO_CLIENTEChanged();
                }
            }
        }
        private String _CODIGO_CLIENTE;
        partial void OnCODIGO_CLIENTEChanging(String value);
        partial void OnCODIGO_CLIENTEChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int16 ITEM_PROPRIEDADE
        {
            get { return _ITEM_PROPRIEDADE; }
            set
            {
                if (_ITEM_PROPRIEDADE != value)
                {
                    OnITEM_PROPRIEDADEChanging(value);
                    ReportPropertyChanging("ITEM_PROPRIEDADE");
                    _ITEM_PROPRIEDADE = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ITEM_PROPRIEDADE");
                    OnITEM_PROPRIEDADEChanged();
                }
            }
        }
        private Int16 _ITEM_PROPRIEDADE;
        partial void OnITEM_PROPRIEDADEChanging(Int16 value);
        partial void OnITEM_PROPRIEDADEChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String VALOR_PROPRIEDADE
        {
            get { return _VALOR_PROPRIEDADE; }
            set
            {
                OnVALOR_PROPRIEDADEChanging(value);
                ReportPropertyChanging("VALOR_PROPRIEDADE");
                _VALOR_PROPRIEDADE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VALOR_PROPRIEDADE");
                OnVALOR_PROPRIEDADEChanged();
            }
        }
        private String _VALOR_PROPRIEDADE;
        partial void OnVALOR_PROPRIEDADEChanging(String value);
        partial void OnVALOR_PROPRIEDADEChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> DATA_PARA_TRANSFERENCIA
        {
            get { return _DATA_PARA_TRANSFERENCIA; }
            set
            {
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private Nullable<DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFKP2_PROP_CLIENTES_VAREJO", "CLIENTES_VAREJO")]
        public CLIENTES_VAREJO CLIENTES_VAREJO
        {
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CLIENTES_VAREJO>("PriviNia9502EDM.XFKP2_PROP_CLIENTES_VAREJO", "CLIENTES_VAREJO").Value; }
            set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CLIENTES_VAREJO>("PriviNia9502EDM.XFKP2_PROP_CLIENTES_VAREJO", "CLIENTES_VAREJO").Value = value; }
        }
    }
}
