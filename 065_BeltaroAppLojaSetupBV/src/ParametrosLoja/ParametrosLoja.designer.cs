#pragma warning disable 1591

namespace Beltaro.AppLojaSetup.BV.ParametrosLoja
{
    using System;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Collections.Generic;
    using System.Linq;
    using System.Data;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using Beltaro.Tools;
    using Beltaro.Entities;
    using Beltaro.Data;
    using Beltaro.LinqExtensions.Dynamic;
			using Beltaro.MobService.Service;
		using Beltaro.MobService.Model;
	using Beltaro.POSConector.BM;

		/// <summary>
	/// Implements application logic using the POSConector context.
	/// </summary>
    public partial class ParametrosLojaDomainService : DomainService, IDataServiceContext
    {
				 	    [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
	        public int GetPOSOperacaoVendaCounting(string serializedEntitySearch)
        {
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entitySearch = ObjectExtension.IsNullOrEmpty(serializedEntitySearch) == false
                                                 ? Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch)
                                                 : new List<Beltaro.Tools.EntitySearch>();
            string query = string.Empty;
            System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter>();

			  Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
              List<Beltaro.Tools.EntitySearch> tempEntitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof (Beltaro.AppLojaSetup.BV.ParametrosLoja.POSOperacaoVenda), true);
              Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(tempEntitySearch, ref query, parameters, "", "it", 0);
            if (ObjectExtension.IsNullOrEmpty(query))
                query = "true";
            return this.DbContext.POS_OPERACAO_VENDA.Where(query,parameters.ToArray()).Select(entity=> 1).Count();

        }

       	[global::System.ServiceModel.DomainServices.Server.UpdateAttribute()]
		public void UpdatePosParametroLoja(Beltaro.AppLojaSetup.BV.ParametrosLoja.PosParametroLoja entity)
		{
			entity.ApplyChanges(this.DbContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Update, null);
		}

		[global::System.ServiceModel.DomainServices.Server.InsertAttribute()]
		public void InsertPosParametroLoja(Beltaro.AppLojaSetup.BV.ParametrosLoja.PosParametroLoja entity)
		{
			entity.ApplyChanges(this.DbContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Insert, null);
		}

		[global::System.ServiceModel.DomainServices.Server.DeleteAttribute()]
		public void DeletePosParametroLoja(Beltaro.AppLojaSetup.BV.ParametrosLoja.PosParametroLoja entity)
		{
			entity.ApplyChanges(this.DbContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Delete, null);
		}

		[global::System.ServiceModel.DomainServices.Server.UpdateAttribute()]
		public void UpdatePOSOperacaoVenda(Beltaro.AppLojaSetup.BV.ParametrosLoja.POSOperacaoVenda entity)
		{
			entity.ApplyChanges(this.DbContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Update, null);
		}

		[global::System.ServiceModel.DomainServices.Server.InsertAttribute()]
		public void InsertPOSOperacaoVenda(Beltaro.AppLojaSetup.BV.ParametrosLoja.POSOperacaoVenda entity)
		{
			entity.ApplyChanges(this.DbContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Insert, null);
		}

		[global::System.ServiceModel.DomainServices.Server.DeleteAttribute()]
		public void DeletePOSOperacaoVenda(Beltaro.AppLojaSetup.BV.ParametrosLoja.POSOperacaoVenda entity)
		{
			entity.ApplyChanges(this.DbContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Delete, null);
		}
    }
}




#region POCO classes
namespace Beltaro.AppLojaSetup.BV.ParametrosLoja
{
    using System;
    using System.Linq;
    using System.Data;
    using System.Data.Entity;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.Entities;
    using Beltaro.AppLojaSetup.BV.ParametrosLoja;
                        using Beltaro.POSConector.BM;
	
	
	[Serializable()]
	[System.Runtime.Serialization.DataContractAttribute(IsReference=false)]
	[Beltaro.Tools.FunctionalPoint(@"ClassDescription[Look Up LJV_LOJA];DisplayName[Look Up LJV_LOJA];Height[0];Width[0];EdmEntityName[LJV_LOJA]")]
	public class LookUpLjvLoja
	{
				
				
				[System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cod Bandeira Rede", Description="", Order=0, AutoGenerateField = true, GroupName = @"", ResourceType=null)]
		[global::System.ComponentModel.DataAnnotations.StringLengthAttribute(25)]
    	[Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.COD_BANDEIRA_REDE]")]
		public string CodBandeiraRede
		{
			get
			{
				return this._CodBandeiraRede;
			}
			set
			{
				if ((this._CodBandeiraRede != value))
				{
					this._CodBandeiraRede = value;
				}
			}
		}
		private string _CodBandeiraRede;
	}
}

#endregion
#pragma warning restore 1591
