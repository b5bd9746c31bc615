/*
 * Defines an Entity Framework entity identified by the three values ID, CODIGO_CLIENTE and
 * CODIGO_FILIAL together, with optional text, type, file-path and date columns and a required
 * INATIVO flag. A static factory fills the four non-nullable members and leaves the rest null.
 * Every setter wraps its write in ReportPropertyChanging and ReportPropertyChanged, so the
 * EntityObject base class and any context tracking the object see each change.
 * StructuralObject.SetValidValue enforces the nullability that each property's EdmScalarProperty
 * attribute declares.
 */
namespace Beltaro.POS9531.EDM
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// Ties the class to the conceptual type PriviNia9531EDM.CLIENTES_VAREJO_DOCUMENTO, whose
    /// namespace differs from the CLR one. IsReference=true makes the data contract serializer keep
    /// object identity, so an entity reached twice in a graph is written once and referenced
    /// afterwards.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="CLIENTES_VAREJO_DOCUMENTO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class CLIENTES_VAREJO_DOCUMENTO : EntityObject
    {
        /// <summary>
        /// Returns a detached instance that is not added to any context; LEGENDA, RESPONSAVEL,
        /// ID_DOC_TIPO, PATH_ARQUIVO, CONTEUDO and DATA_PARA_TRANSFERENCIA stay null.
        /// </summary>
        public static CLIENTES_VAREJO_DOCUMENTO CreateCLIENTES_VAREJO_DOCUMENTO(int id, string cODIGO_CLIENTE, string cODIGO_FILIAL, bool iNATIVO)
        {
            CLIENTES_VAREJO_DOCUMENTO clientes_varejo_documento = new CLIENTES_VAREJO_DOCUMENTO();
            // The field starts at 0, so id = 0 makes the setter's inequality test false and no
            // change events fire; any other id is reported and stored.
            clientes_varejo_documento.ID = id;
            // The string field starts as null, so a null code fails the inequality test, the
            // setter returns without calling SetValidValue, and the key stays null.
            clientes_varejo_documento.CODIGO_CLIENTE = cODIGO_CLIENTE;
            clientes_varejo_documento.CODIGO_FILIAL = cODIGO_FILIAL;
            clientes_varejo_documento.INATIVO = iNATIVO;
            return clientes_varejo_documento;
        }
        /// <summary>
        /// First of the three key members; two instances with the same ID but a different
        /// CODIGO_CLIENTE or CODIGO_FILIAL are distinct entities.
        /// </summary>
        private int _ID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Reassigning the current key value does nothing. A real change is reported, and
                // the Entity Framework change tracker rejects key changes on an entity it already
                // tracks.
                if (_ID != value)
                {
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
        private string _CODIGO_CLIENTE;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string CODIGO_CLIENTE
        {
            get
            {
                return _CODIGO_CLIENTE;
            }
            set
            {
                if (_CODIGO_CLIENTE != value)
                {
                    ReportPropertyChanging("CODIGO_CLIENTE");
                    // Passing false declares the value non-nullable, so a null that gets past the
                    // guard, because the field already holds a code, makes SetValidValue throw
                    // instead of storing it.
                    _CODIGO_CLIENTE = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_CLIENTE");
                }
            }
        }
        private string _CODIGO_FILIAL;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string CODIGO_FILIAL
        {
            get
            {
                return _CODIGO_FILIAL;
            }
            set
            {
                if (_CODIGO_FILIAL != value)
                {
                    ReportPropertyChanging("CODIGO_FILIAL");
                    _CODIGO_FILIAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_FILIAL");
                }
            }
        }
        private string _LEGENDA;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string LEGENDA
        {
            get
            {
                return _LEGENDA;
            }
            set
            {
                // Non-key setters have no equality check, so every assignment, even of the same
                // text, reports a change and lets the base class mark LEGENDA as modified.
                ReportPropertyChanging("LEGENDA");
                _LEGENDA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LEGENDA");
            }
        }
        private string _RESPONSAVEL;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string RESPONSAVEL
        {
            get
            {
                return _RESPONSAVEL;
            }
            set
            {
                ReportPropertyChanging("RESPONSAVEL");
                _RESPONSAVEL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RESPONSAVEL");
            }
        }
        /// <summary>
        /// The nullable int maps to a nullable column, and null is accepted here.
        /// </summary>
        private Nullable<int> _ID_DOC_TIPO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ID_DOC_TIPO
        {
            get
            {
                return _ID_DOC_TIPO;
            }
            set
            {
                ReportPropertyChanging("ID_DOC_TIPO");
                _ID_DOC_TIPO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_DOC_TIPO");
            }
        }
        private string _PATH_ARQUIVO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string PATH_ARQUIVO
        {
            get
            {
                return _PATH_ARQUIVO;
            }
            set
            {
                ReportPropertyChanging("PATH_ARQUIVO");
                _PATH_ARQUIVO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PATH_ARQUIVO");
            }
        }
        private string _CONTEUDO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CONTEUDO
        {
            get
            {
                return _CONTEUDO;
            }
            set
            {
                ReportPropertyChanging("CONTEUDO");
                _CONTEUDO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CONTEUDO");
            }
        }
        /// <summary>
        /// A bool field defaults to false; the factory takes INATIVO as a parameter and assigns it
        /// explicitly.
        /// </summary>
        private bool _INATIVO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool INATIVO
        {
            get
            {
                return _INATIVO;
            }
            set
            {
                ReportPropertyChanging("INATIVO");
                _INATIVO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INATIVO");
            }
        }
        private Nullable<System.DateTime> _DATA_PARA_TRANSFERENCIA;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // Null is a valid value here and clears the date.
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
    }
}
