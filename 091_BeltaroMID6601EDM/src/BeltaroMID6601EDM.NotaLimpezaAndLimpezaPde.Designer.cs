using System;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.MID6601.EDM
{
    #region Entidades

    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_NOTA_LIMPEZA")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class MID_NOTA_LIMPEZA : EntityObject
    {
        public static MID_NOTA_LIMPEZA CreateMID_NOTA_LIMPEZA(int iD_NOTA, int tIPO_PROCESSAMENTO)
        {
            MID_NOTA_LIMPEZA mID_NOTA_LIMPEZA = new MID_NOTA_LIMPEZA();
            mID_NOTA_LIMPEZA.ID_NOTA = iD_NOTA;
            mID_NOTA_LIMPEZA.TIPO_PROCESSAMENTO = tIPO_PROCESSAMENTO;
            return mID_NOTA_LIMPEZA;
        }

        private int _ID_NOTA;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID_NOTA
        {
            get
            {
                return this._ID_NOTA;
            }
            set
            {
                if (this._ID_NOTA != value)
                {
                    this.ReportPropertyChanging("ID_NOTA");
                    this._ID_NOTA = StructuralObject.SetValidValue(value, "ID_NOTA");
                    this.ReportPropertyChanged("ID_NOTA");
                }
            }
        }

        private int _TIPO_PROCESSAMENTO;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int TIPO_PROCESSAMENTO
        {
            get
            {
                return this._TIPO_PROCESSAMENTO;
            }
            set
            {
                this.ReportPropertyChanging("TIPO_PROCESSAMENTO");
                this._TIPO_PROCESSAMENTO = StructuralObject.SetValidValue(value, "TIPO_PROCESSAMENTO");
                this.ReportPropertyChanged("TIPO_PROCESSAMENTO");
            }
        }

        private Nullable<global::System.DateTime> _DATA_INCLUSAO;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_INCLUSAO
        {
            get
            {
                return this._DATA_INCLUSAO;
            }
            set
            {
                this.ReportPropertyChanging("DATA_INCLUSAO");
                this._DATA_INCLUSAO = StructuralObject.SetValidValue(value, "DATA_INCLUSAO");
                this.ReportPropertyChanged("DATA_INCLUSAO");
            }
        }

        private Nullable<global::System.DateTime> _DATA_ALTERACAO;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_ALTERACAO
        {
            get
            {
                return this._DATA_ALTERACAO;
            }
            set
            {
                this.ReportPropertyChanging("DATA_ALTERACAO");
                this._DATA_ALTERACAO = StructuralObject.SetValidValue(value, "DATA_ALTERACAO");
                this.ReportPropertyChanged("DATA_ALTERACAO");
            }
        }

        private Nullable<int> _ID_PRODUTO;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ID_PRODUTO
        {
            get
            {
                return this._ID_PRODUTO;
            }
            set
            {
                this.ReportPropertyChanging("ID_PRODUTO");
                this._ID_PRODUTO = StructuralObject.SetValidValue(value, "ID_PRODUTO");
                this.ReportPropertyChanged("ID_PRODUTO");
            }
        }

        private string _MENSAGEM;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MENSAGEM
        {
            get
            {
                return this._MENSAGEM;
            }
            set
            {
                this.ReportPropertyChanging("MENSAGEM");
                this._MENSAGEM = StructuralObject.SetValidValue(value, true, "MENSAGEM");
                this.ReportPropertyChanged("MENSAGEM");
            }
        }

        private string _XML_DISTRIBUICAO;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string XML_DISTRIBUICAO
        {
            get
            {
                return this._XML_DISTRIBUICAO;
            }
            set
            {
                this.ReportPropertyChanging("XML_DISTRIBUICAO");
                this._XML_DISTRIBUICAO = StructuralObject.SetValidValue(value, true, "XML_DISTRIBUICAO");
                this.ReportPropertyChanged("XML_DISTRIBUICAO");
            }
        }

        private string _XML_EXPORT_PATH;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string XML_EXPORT_PATH
        {
            get
            {
                return this._XML_EXPORT_PATH;
            }
            set
            {
                this.ReportPropertyChanging("XML_EXPORT_PATH");
                this._XML_EXPORT_PATH = StructuralObject.SetValidValue(value, true, "XML_EXPORT_PATH");
                this.ReportPropertyChanged("XML_EXPORT_PATH");
            }
        }

        private Nullable<global::System.DateTime> _DATA_EXCLUSAO;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_EXCLUSAO
        {
            get
            {
                return this._DATA_EXCLUSAO;
            }
            set
            {
                this.ReportPropertyChanging("DATA_EXCLUSAO");
                this._DATA_EXCLUSAO = StructuralObject.SetValidValue(value, "DATA_EXCLUSAO");
                this.ReportPropertyChanged("DATA_EXCLUSAO");
            }
        }

    }

    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_NOTA_LIMPEZA_PDE")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class MID_NOTA_LIMPEZA_PDE : EntityObject
    {
        public static MID_NOTA_LIMPEZA_PDE CreateMID_NOTA_LIMPEZA_PDE(int iD_NOTA, int tIPO_PROCESSAMENTO, int iD_PRODUTO, global::System.DateTime dATA_INCLUSAO, global::System.DateTime dATA_ALTERACAO)
        {
            MID_NOTA_LIMPEZA_PDE mID_NOTA_LIMPEZA_PDE = new MID_NOTA_LIMPEZA_PDE();
            mID_NOTA_LIMPEZA_PDE.ID_NOTA = iD_NOTA;
            mID_NOTA_LIMPEZA_PDE.TIPO_PROCESSAMENTO = tIPO_PROCESSAMENTO;
            mID_NOTA_LIMPEZA_PDE.ID_PRODUTO = iD_PRODUTO;
            mID_NOTA_LIMPEZA_PDE.DATA_INCLUSAO = dATA_INCLUSAO;
            mID_NOTA_LIMPEZA_PDE.DATA_ALTERACAO = dATA_ALTERACAO;
            return mID_NOTA_LIMPEZA_PDE;
        }

        private int _ID_NOTA;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID_NOTA
        {
            get
            {
                return this._ID_NOTA;
            }
            set
            {
                if (this._ID_NOTA != value)
                {
                    this.ReportPropertyChanging("ID_NOTA");
                    this._ID_NOTA = StructuralObject.SetValidValue(value, "ID_NOTA");
                    this.ReportPropertyChanged("ID_NOTA");
                }
            }
        }

        private int _TIPO_PROCESSAMENTO;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int TIPO_PROCESSAMENTO
        {
            get
            {
                return this._TIPO_PROCESSAMENTO;
            }
            set
            {
                this.ReportPropertyChanging("TIPO_PROCESSAMENTO");
                this._TIPO_PROCESSAMENTO = StructuralObject.SetValidValue(value, "TIPO_PROCESSAMENTO");
                this.ReportPropertyChanged("TIPO_PROCESSAMENTO");
            }
        }

        private int _ID_PRODUTO;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID_PRODUTO
        {
            get
            {
                return this._ID_PRODUTO;
            }
            set
            {
                this.ReportPropertyChanging("ID_PRODUTO");
                this._ID_PRODUTO = StructuralObject.SetValidValue(value, "ID_PRODUTO");
                this.ReportPropertyChanged("ID_PRODUTO");
            }
        }

        private global::System.DateTime _DATA_INCLUSAO;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATA_INCLUSAO
        {
            get
            {
                return this._DATA_INCLUSAO;
            }
            set
            {
                this.ReportPropertyChanging("DATA_INCLUSAO");
                this._DATA_INCLUSAO = StructuralObject.SetValidValue(value, "DATA_INCLUSAO");
                this.ReportPropertyChanged("DATA_INCLUSAO");
            }
        }

        private global::System.DateTime _DATA_ALTERACAO;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATA_ALTERACAO
        {
            get
            {
                return this._DATA_ALTERACAO;
            }
            set
            {
                this.ReportPropertyChanging("DATA_ALTERACAO");
                this._DATA_ALTERACAO = StructuralObject.SetValidValue(value, "DATA_ALTERACAO");
                this.ReportPropertyChanged("DATA_ALTERACAO");
            }
        }

        private string _MENSAGEM;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MENSAGEM
        {
            get
            {
                return this._MENSAGEM;
            }
            set
            {
                this.ReportPropertyChanging("MENSAGEM");
                this._MENSAGEM = StructuralObject.SetValidValue(value, true, "MENSAGEM");
                this.ReportPropertyChanged("MENSAGEM");
            }
        }
    }

    #endregion
}
