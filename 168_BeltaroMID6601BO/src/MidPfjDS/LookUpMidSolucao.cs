/*
 * Holds one lookup row for MID_SOLUCAO: a nullable byte identifier and a description string, both
 * marked as keys and exposed as XML attributes and data members. Each setter stores a value only
 * when it differs from the current one and raises no notification.
 */
namespace Beltaro.MID6601.BO.MidPfjDS
{
    using System;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ComponentModel.DataAnnotations;
	using Beltaro.Tools;
    using Beltaro.Business.Tools;

    [Serializable()]
    [FunctionalPoint(@"ClassDescription[Look Up MID_SOLUCAO];DisplayName[Look Up MID_SOLUCAO];Height[0];Width[0];EdmEntityName[MID_SOLUCAO]")]
    [System.Runtime.Serialization.DataContract(IsReference=false)]

    
    /// <summary>
	/// Classe Look Up deste Business Object.
	/// </summary>
	public class LookUpMidSolucao
	{
		/// <summary>
        /// Id Solução
		/// </summary>
        [Editable(true), Key, System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMember()]
        [Display(Name = "Solução", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_SOLUCAO.ID_SOLUCAO]")]
		public Nullable<System.Byte> IdSolucao
        {
			get
			{
				return this._IdSolucao;
			}
			set
			{
			   // Lifted nullable comparison: null against null counts as equal, so the write is
			   // skipped.
			   if (this._IdSolucao != value)
				{
					this._IdSolucao = value;
				}
			}
		}
		/// <summary>
		/// Null until assigned; otherwise holds 0 to 255.
		/// </summary>
		private Nullable<System.Byte> _IdSolucao;

        /// <summary>
        /// Solucao
        /// </summary>
        [Editable(true), Key, System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMember()]
        [Display(Name = "Descrição da Solução", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(100)]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_SOLUCAO.SOLUCAO]")]
		public string Solucao
        {
			get
			{
				return this._Solucao;
			}
			set
			{
			   // String inequality compares contents, not references, so an equal copy is not
			   // stored.
			   if (this._Solucao != value)
				{
					this._Solucao = value;
				}
			}
		}
		/// <summary>
		/// The StringLength(100) limit is metadata only; the setter stores longer strings
		/// unchanged.
		/// </summary>
		private string _Solucao;
	}
}
