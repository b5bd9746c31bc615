/*
 * Defines LookUpCadastroMatriz, a data-only row for picking a MID_CADASTRO record. Its attributes
 * carry serialization, validation, display and FunctionalPoint metadata for other code to read. It
 * has the same columns as LookUpMcadastro in MidCertificadoDS.cs plus IndicaPrincipal, which
 * pushes Nome Fantasia to display order 6. Every property is a plain wrapper around its own field
 * and no member depends on another, so values can be set in any order.
 */
using Beltaro.MID6601.EDM;
using System;
using System.Runtime.Serialization;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Linq;
using System.Data.Objects;
using System.Data.Objects.SqlClient;
using System.Linq.Expressions;
using System.Transactions;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.MID6601.BO.MidCertificadoDS
{
    /// <summary>
    /// Serializable, DataContract and the XmlAttribute marks on each property let one instance go
    /// through binary, DataContractSerializer and XmlSerializer paths. IsReference = false means
    /// object identity is not kept, so an instance referenced twice is written out twice.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up MID_CADASTRO];DisplayName[Matriz];Height[0];Width[0];Entities[MID_CADASTRO:IdCadastro];EdmEntityName[MID_CADASTRO]")]
    public class LookUpCadastroMatriz
    {
        /// <summary>
        /// StringLength(20) is only a DataAnnotations validation limit. The setter still stores a
        /// longer string unchanged, and only a validation pass reports it.
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.CNPJ_CPF]")]
        [StringLength(20)]
        [Display(Name = "Cnpj/Cpf", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        public string CnpjCpf
        {
            get { return _CnpjCpf; }
            set
            {
                // Assigns only when the value differs, and nothing else runs on a change, so this
                // behaves like a plain assignment. Every setter in the class uses the same
                // pattern.
                if (_CnpjCpf != value)
                {
                    _CnpjCpf = value;
                }
            }
        }
        private string _CnpjCpf;

        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.CODIGO_PFJ]")]
        [DataMember()]
        [Display(Name = "Matriz", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(18)]
        [XmlAttribute()]
        [Editable(true)]
        public string CodigoPfj
        {
            get { return _CodigoPfj; }
            set
            {
                if (_CodigoPfj != value)
                {
                    _CodigoPfj = value;
                }
            }
        }
        private string _CodigoPfj;

        /// <summary>
        /// Key makes IdCadastro the row identity, which WCF RIA Services entity types require.
        /// AutoGenerateField = false keeps it out of generated grids and forms even though it has a
        /// label, as with the two foreign-key columns below.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Key()]
        [Editable(true)]
        [Display(Name = "Emissor Matriz", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.ID_CADASTRO]")]
        public int IdCadastro
        {
            get { return _IdCadastro; }
            set
            {
                if (_IdCadastro != value)
                {
                    _IdCadastro = value;
                }
            }
        }
        private int _IdCadastro;

        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.ID_CADASTRO_MATRIZ_FK]")]
        [Display(Name = "Id Cadastro Matriz Fk", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [DataMember()]
        public Nullable<Int32> IdCadastroMatrizFk
        {
            get { return _IdCadastroMatrizFk; }
            set
            {
                // The lifted != on Nullable<int> compares null as a value. Going from null to 5
                // assigns, while going from null to null does not.
                if (_IdCadastroMatrizFk != value)
                {
                    _IdCadastroMatrizFk = value;
                }
            }
        }
        private Nullable<Int32> _IdCadastroMatrizFk;

        [XmlAttribute()]
        [DataMember()]
        [Editable(true)]
        [Display(Name = "Id Gpecon Fk", Description = "", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.ID_GPECON_FK]")]
        public int IdGpeconFk
        {
            get { return _IdGpeconFk; }
            set
            {
                if (_IdGpeconFk != value)
                {
                    _IdGpeconFk = value;
                }
            }
        }
        private int _IdGpeconFk;

        /// <summary>
        /// This is the only CheckBox column and the only member that LookUpMcadastro lacks. A bool
        /// defaults to false, so a row that was never filled in reads as not principal.
        /// </summary>
        [DataMember()]
        [Display(Name = "Indica Principal", Description = "", Order = 5, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[MID_CADASTRO.INDICA_PRINCIPAL]")]
        [Editable(true)]
        public bool IndicaPrincipal
        {
            get { return _IndicaPrincipal; }
            set
            {
                if (_IndicaPrincipal != value)
                {
                    _IndicaPrincipal = value;
                }
            }
        }
        private bool _IndicaPrincipal;

        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.NOME_FANTASIA_APELIDO]")]
        [XmlAttribute()]
        [Editable(true)]
        [StringLength(40)]
        [Display(Name = "Nome Fantasia", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember()]
        public string NomeFantasiaApelido
        {
            get { return _NomeFantasiaApelido; }
            set
            {
                if (_NomeFantasiaApelido != value)
                {
                    _NomeFantasiaApelido = value;
                }
            }
        }
        private string _NomeFantasiaApelido;
    }
}
