using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Ionic.Zip;
using Beltaro.Data;
using Beltaro.Tools;
using Newtonsoft.Json;
namespace Beltaro.MID6600.BO.DadosPdvDS
{
	/// <summary>
	/// DomainService DadosPdvDSDomainService.
	/// </summary>
	[EnableClientAccess()]
	[DadosPdvDSDomainServiceCustomAuthorizationAttribute()]
	[DomainIdentifier("ProcessorOverviewDadosPdvDSDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
	public partial class DadosPdvDSDomainService : DomainService, IDataServiceContext
	{
		/// <summary>
		/// GetrefECFByEntitySearchNoAssociations 
		/// </summary>
		[Query(HasSideEffects=true)]
		[refECFQueryCustomAuthorizationAttribute()]
		[refECFQueryCustomAuthorizationAutoAttribute()]
		public IEnumerable<refECF> GetrefECFByEntitySearchNoAssociations(string serializedEntitySearch)
		{
		    if (!this.IsSecure && (((this.AuthorizationContext == null || this.ServiceContext == null) || this.ServiceContext.Operation == null) || !",GetrefECFByEntitySearchNoAssociations,GetJsonrefECFByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))) 
			{
				var validationResult = new refECFQueryCustomAuthorizationAutoAttribute().Authorize(this);
		        if (validationResult != AuthorizationResult.Allowed) 
		        	throw new DomainException(validationResult.ErrorMessage);
			}
			
			var entitySearch = string.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			

			IEnumerable<refECF> query = new List<refECF>();
			
			return query;
		}
		
		/// <summary>
		/// GetDadosVeicTranspByEntitySearch - Json
		/// </summary>
		[Query(HasSideEffects=false)]
		[DadosVeicTranspQueryCustomAuthorizationAttribute()]
		[DadosVeicTranspQueryCustomAuthorizationAutoAttribute()]
		public IEnumerable<DadosVeicTransp> GetJsonDadosVeicTranspByEntitySearch(string serializedEntitySearch)
		{
			return this.GetDadosVeicTranspByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// GetDadosVeicTranspByEntitySearch
		/// </summary>
		[Query(HasSideEffects=true)]
		[DadosVeicTranspQueryCustomAuthorizationAttribute()]
		[DadosVeicTranspQueryCustomAuthorizationAutoAttribute()]
		public IEnumerable<DadosVeicTransp> GetDadosVeicTranspByEntitySearch(string serializedEntitySearch)
		{
		    if (!this.IsSecure && (((this.AuthorizationContext == null || this.ServiceContext == null) || this.ServiceContext.Operation == null) || !",GetDadosVeicTranspByEntitySearch,GetJsonDadosVeicTranspByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))) 
			{
				var validationResult = new DadosVeicTranspQueryCustomAuthorizationAutoAttribute().Authorize(this);
		        if (validationResult != AuthorizationResult.Allowed) 
		        	throw new DomainException(validationResult.ErrorMessage);
			}
			
			var entitySearch = string.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			

			IEnumerable<DadosVeicTransp> query = new List<DadosVeicTransp>();
			
			return query;
		}
		
		/// <summary>
		/// GetJsonDadosVeicTranspByEntitySearchNoAssociations
		/// </summary>
		[Query(HasSideEffects=false)]
		[DadosVeicTranspQueryCustomAuthorizationAttribute()]
		[DadosVeicTranspQueryCustomAuthorizationAutoAttribute()]
		public IEnumerable<DadosVeicTransp> GetJsonDadosVeicTranspByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			return this.GetDadosVeicTranspByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// GetDadosVeicTranspByEntitySearchNoAssociations
		/// </summary>
		[Query(HasSideEffects=true)]
		[DadosVeicTranspQueryCustomAuthorizationAttribute()]
		[DadosVeicTranspQueryCustomAuthorizationAutoAttribute()]
		public IEnumerable<DadosVeicTransp> GetDadosVeicTranspByEntitySearchNoAssociations(string serializedEntitySearch)
		{
		    if (!this.IsSecure && (((this.AuthorizationContext == null || this.ServiceContext == null) || this.ServiceContext.Operation == null) || !",GetDadosVeicTranspByEntitySearchNoAssociations,GetJsonDadosVeicTranspByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))) 
			{
				var validationResult = new DadosVeicTranspQueryCustomAuthorizationAutoAttribute().Authorize(this);
		        if (validationResult != AuthorizationResult.Allowed) 
		        	throw new DomainException(validationResult.ErrorMessage);
			}
			
			var entitySearch = string.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			

			IEnumerable<DadosVeicTransp> query = new List<DadosVeicTransp>();
			
			return query;
		}
		
		/// <summary>
		/// GetreboqueByEntitySearch - Json
		/// </summary>
		[Query(HasSideEffects=false)]
		[reboqueQueryCustomAuthorizationAttribute()]
		[reboqueQueryCustomAuthorizationAutoAttribute()]
		public IEnumerable<reboque> GetJsonreboqueByEntitySearch(string serializedEntitySearch)
		{
			return this.GetreboqueByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// GetreboqueByEntitySearch
		/// </summary>
		[Query(HasSideEffects=true)]
		[reboqueQueryCustomAuthorizationAttribute()]
		[reboqueQueryCustomAuthorizationAutoAttribute()]
		public IEnumerable<reboque> GetreboqueByEntitySearch(string serializedEntitySearch)
		{
		    if (!this.IsSecure && (((this.AuthorizationContext == null || this.ServiceContext == null) || this.ServiceContext.Operation == null) || !",GetreboqueByEntitySearch,GetJsonreboqueByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))) 
			{
				var validationResult = new reboqueQueryCustomAuthorizationAutoAttribute().Authorize(this);
		        if (validationResult != AuthorizationResult.Allowed) 
		        	throw new DomainException(validationResult.ErrorMessage);
			}
			
			var entitySearch = string.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			

			IEnumerable<reboque> query = new List<reboque>();
			
			return query;
		}
		
		/// <summary>
		/// GetJsonreboqueByEntitySearchNoAssociations
		/// </summary>
		[Query(HasSideEffects=false)]
		[reboqueQueryCustomAuthorizationAttribute()]
		[reboqueQueryCustomAuthorizationAutoAttribute()]
		public IEnumerable<reboque> GetJsonreboqueByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			return this.GetreboqueByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// GetreboqueByEntitySearchNoAssociations
		/// </summary>
		[Query(HasSideEffects=true)]
		[reboqueQueryCustomAuthorizationAttribute()]
		[reboqueQueryCustomAuthorizationAutoAttribute()]
		public IEnumerable<reboque> GetreboqueByEntitySearchNoAssociations(string serializedEntitySearch)
		{
		    if (!this.IsSecure && (((this.AuthorizationContext == null || this.ServiceContext == null) || this.ServiceContext.Operation == null) || !",GetreboqueByEntitySearchNoAssociations,GetJsonreboqueByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))) 
			{
				var validationResult = new reboqueQueryCustomAuthorizationAutoAttribute().Authorize(this);
		        if (validationResult != AuthorizationResult.Allowed) 
		        	throw new DomainException(validationResult.ErrorMessage);
			}
			
			var entitySearch = string.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			

			IEnumerable<reboque> query = new List<reboque>();
			
			return query;
		}
		
		/// <summary>
		/// GetDadosRetTranspByEntitySearch - Json
		/// </summary>
		[Query(HasSideEffects=false)]
		[DadosRetTranspQueryCustomAuthorizationAttribute()]
		[DadosRetTranspQueryCustomAuthorizationAutoAttribute()]
		public IEnumerable<DadosRetTransp> GetJsonDadosRetTranspByEntitySearch(string serializedEntitySearch)
		{
			return this.GetDadosRetTranspByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// GetDadosRetTranspByEntitySearch
		/// </summary>
		[Query(HasSideEffects=true)]
		[DadosRetTranspQueryCustomAuthorizationAttribute()]
		[DadosRetTranspQueryCustomAuthorizationAutoAttribute()]
		public IEnumerable<DadosRetTransp> GetDadosRetTranspByEntitySearch(string serializedEntitySearch)
		{
		    if (!this.IsSecure && (((this.AuthorizationContext == null || this.ServiceContext == null) || this.ServiceContext.Operation == null) || !",GetDadosRetTranspByEntitySearch,GetJsonDadosRetTranspByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))) 
			{
				var validationResult = new DadosRetTranspQueryCustomAuthorizationAutoAttribute().Authorize(this);
		        if (validationResult != AuthorizationResult.Allowed) 
		        	throw new DomainException(validationResult.ErrorMessage);
			}

			var entitySearch = string.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			

			IEnumerable<DadosRetTransp> query = new List<DadosRetTransp>();
			
			return query;
		}
		
		/// <summary>
		/// GetJsonDadosRetTranspByEntitySearchNoAssociations
		/// </summary>
		[Query(HasSideEffects=false)]
		[DadosRetTranspQueryCustomAuthorizationAttribute()]
		[DadosRetTranspQueryCustomAuthorizationAutoAttribute()]
		public IEnumerable<DadosRetTransp> GetJsonDadosRetTranspByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			return this.GetDadosRetTranspByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// GetDadosRetTranspByEntitySearchNoAssociations
		/// </summary>
		[Query(HasSideEffects=true)]
		[DadosRetTranspQueryCustomAuthorizationAttribute()]
		[DadosRetTranspQueryCustomAuthorizationAutoAttribute()]
		public IEnumerable<DadosRetTransp> GetDadosRetTranspByEntitySearchNoAssociations(string serializedEntitySearch)
		{
		    if (!this.IsSecure && (((this.AuthorizationContext == null || this.ServiceContext == null) || this.ServiceContext.Operation == null) || !",GetDadosRetTranspByEntitySearchNoAssociations,GetJsonDadosRetTranspByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))) 
			{
				var validationResult = new DadosRetTranspQueryCustomAuthorizationAutoAttribute().Authorize(this);
		        if (validationResult != AuthorizationResult.Allowed) 
		        	throw new DomainException(validationResult.ErrorMessage);
			}
			
			var entitySearch = string.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			

			IEnumerable<DadosRetTransp> query = new List<DadosRetTransp>();
			
			return query;
		}
		
		/// <summary>
		/// GetvolByEntitySearch - Json
		/// </summary>
		[Query(HasSideEffects=false)]
		[volQueryCustomAuthorizationAttribute()]
		[volQueryCustomAuthorizationAutoAttribute()]
		public IEnumerable<vol> GetJsonvolByEntitySearch(string serializedEntitySearch)
		{
			return this.GetvolByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// GetvolByEntitySearch
		/// </summary>
		[Query(HasSideEffects=true)]
		[volQueryCustomAuthorizationAttribute()]
		[volQueryCustomAuthorizationAutoAttribute()]
		public IEnumerable<vol> GetvolByEntitySearch(string serializedEntitySearch)
		{
		    if (!this.IsSecure && (((this.AuthorizationContext == null || this.ServiceContext == null) || this.ServiceContext.Operation == null) || !",GetvolByEntitySearch,GetJsonvolByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))) 
			{
				var validationResult = new volQueryCustomAuthorizationAutoAttribute().Authorize(this);
		        if (validationResult != AuthorizationResult.Allowed) 
		        	throw new DomainException(validationResult.ErrorMessage);
			}
			
			var entitySearch = string.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			

			IEnumerable<vol> query = new List<vol>();
			
			return query;
		}
		
		/// <summary>
		/// GetJsonvolByEntitySearchNoAssociations
		/// </summary>
		[Query(HasSideEffects=false)]
		[volQueryCustomAuthorizationAttribute()]
		[volQueryCustomAuthorizationAutoAttribute()]
		public IEnumerable<vol> GetJsonvolByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			return this.GetvolByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// GetvolByEntitySearchNoAssociations
		/// </summary>
		[Query(HasSideEffects=true)]
		[volQueryCustomAuthorizationAttribute()]
		[volQueryCustomAuthorizationAutoAttribute()]
		public IEnumerable<vol> GetvolByEntitySearchNoAssociations(string serializedEntitySearch)
		{
		    if (!this.IsSecure && (((this.AuthorizationContext == null || this.ServiceContext == null) || this.ServiceContext.Operation == null) || !",GetvolByEntitySearchNoAssociations,GetJsonvolByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))) 
			{
				var validationResult = new volQueryCustomAuthorizationAutoAttribute().Authorize(this);
		        if (validationResult != AuthorizationResult.Allowed) 
		        	throw new DomainException(validationResult.ErrorMessage);
			}
			
			var entitySearch = string.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			

			IEnumerable<vol> query = new List<vol>();
			
			return query;
		}
		
		/// <summary>
		/// GetlacresByEntitySearch - Json
		/// </summary>
		[Query(HasSideEffects=false)]
		[lacresQueryCustomAuthorizationAttribute()]
		[lacresQueryCustomAuthorizationAutoAttribute()]
		public IEnumerable<lacres> GetJsonlacresByEntitySearch(string serializedEntitySearch)
		{
			return this.GetlacresByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// GetlacresByEntitySearch
		/// </summary>
		[Query(HasSideEffects=true)]
		[lacresQueryCustomAuthorizationAttribute()]
		[lacresQueryCustomAuthorizationAutoAttribute()]
		public IEnumerable<lacres> GetlacresByEntitySearch(string serializedEntitySearch)
		{
		    if (!this.IsSecure && (((this.AuthorizationContext == null || this.ServiceContext == null) || this.ServiceContext.Operation == null) || !",GetlacresByEntitySearch,GetJsonlacresByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))) 
			{
				var validationResult = new lacresQueryCustomAuthorizationAutoAttribute().Authorize(this);
		        if (validationResult != AuthorizationResult.Allowed) 
		        	throw new DomainException(validationResult.ErrorMessage);
			}
			
			var entitySearch = string.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			

			IEnumerable<lacres> query = new List<lacres>();
			
			return query;
		}
		
		/// <summary>
		/// GetJsonlacresByEntitySearchNoAssociations
		/// </summary>
		[Query(HasSideEffects=false)]
		[lacresQueryCustomAuthorizationAttribute()]
		[lacresQueryCustomAuthorizationAutoAttribute()]
		public IEnumerable<lacres> GetJsonlacresByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			return this.GetlacresByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// GetlacresByEntitySearchNoAssociations
		/// </summary>
		[Query(HasSideEffects=true)]
		[lacresQueryCustomAuthorizationAttribute()]
		[lacresQueryCustomAuthorizationAutoAttribute()]
		public IEnumerable<lacres> GetlacresByEntitySearchNoAssociations(string serializedEntitySearch)
		{
		    if (!this.IsSecure && (((this.AuthorizationContext == null || this.ServiceContext == null) || this.ServiceContext.Operation == null) || !",GetlacresByEntitySearchNoAssociations,GetJsonlacresByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))) 
			{
				var validationResult = new lacresQueryCustomAuthorizationAutoAttribute().Authorize(this);
		        if (validationResult != AuthorizationResult.Allowed) 
		        	throw new DomainException(validationResult.ErrorMessage);
			}
			
			var entitySearch = string.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			

			IEnumerable<lacres> query = new List<lacres>();
			
			return query;
		}
		
		/// <summary>
		/// GetDadosFatByEntitySearch - Json
		/// </summary>
		[Query(HasSideEffects=false)]
		[DadosFatQueryCustomAuthorizationAttribute()]
		[DadosFatQueryCustomAuthorizationAutoAttribute()]
		public IEnumerable<DadosFat> GetJsonDadosFatByEntitySearch(string serializedEntitySearch)
		{
			return this.GetDadosFatByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// GetDadosFatByEntitySearch
		/// </summary>
		[Query(HasSideEffects=true)]
		[DadosFatQueryCustomAuthorizationAttribute()]
		[DadosFatQueryCustomAuthorizationAutoAttribute()]
		public IEnumerable<DadosFat> GetDadosFatByEntitySearch(string serializedEntitySearch)
		{
		    if (!this.IsSecure && (((this.AuthorizationContext == null || this.ServiceContext == null) || this.ServiceContext.Operation == null) || !",GetDadosFatByEntitySearch,GetJsonDadosFatByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))) 
			{
				var validationResult = new DadosFatQueryCustomAuthorizationAutoAttribute().Authorize(this);
		        if (validationResult != AuthorizationResult.Allowed) 
		        	throw new DomainException(validationResult.ErrorMessage);
			}
			
			var entitySearch = string.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			

			IEnumerable<DadosFat> query = new List<DadosFat>();
			
			return query;
		}
		
		/// <summary>
		/// GetJsonDadosFatByEntitySearchNoAssociations
		/// </summary>
		[Query(HasSideEffects=false)]
		[DadosFatQueryCustomAuthorizationAttribute()]
		[DadosFatQueryCustomAuthorizationAutoAttribute()]
		public IEnumerable<DadosFat> GetJsonDadosFatByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			return this.GetDadosFatByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// GetDadosFatByEntitySearchNoAssociations
		/// </summary>
		[Query(HasSideEffects=true)]
		[DadosFatQueryCustomAuthorizationAttribute()]
		[DadosFatQueryCustomAuthorizationAutoAttribute()]
		public IEnumerable<DadosFat> GetDadosFatByEntitySearchNoAssociations(string serializedEntitySearch)
		{
		    if (!this.IsSecure && (((this.AuthorizationContext == null || this.ServiceContext == null) || this.ServiceContext.Operation == null) || !",GetDadosFatByEntitySearchNoAssociations,GetJsonDadosFatByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))) 
			{
				var validationResult = new DadosFatQueryCustomAuthorizationAutoAttribute().Authorize(this);
		        if (validationResult != AuthorizationResult.Allowed) 
		        	throw new DomainException(validationResult.ErrorMessage);
			}
			
			var entitySearch = string.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			

			IEnumerable<DadosFat> query = new List<DadosFat>();
			
			return query;
		}
		
		/// <summary>
		/// GetdupByEntitySearch - Json
		/// </summary>
		[Query(HasSideEffects=false)]
		[dupQueryCustomAuthorizationAttribute()]
		[dupQueryCustomAuthorizationAutoAttribute()]
		public IEnumerable<dup> GetJsondupByEntitySearch(string serializedEntitySearch)
		{
			return this.GetdupByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// GetdupByEntitySearch
		/// </summary>
		[Query(HasSideEffects=true)]
		[dupQueryCustomAuthorizationAttribute()]
		[dupQueryCustomAuthorizationAutoAttribute()]
		public IEnumerable<dup> GetdupByEntitySearch(string serializedEntitySearch)
		{
		    if (!this.IsSecure && (((this.AuthorizationContext == null || this.ServiceContext == null) || this.ServiceContext.Operation == null) || !",GetdupByEntitySearch,GetJsondupByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))) 
			{
				var validationResult = new dupQueryCustomAuthorizationAutoAttribute().Authorize(this);
		        if (validationResult != AuthorizationResult.Allowed) 
		        	throw new DomainException(validationResult.ErrorMessage);
			}
			
			var entitySearch = string.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			

			IEnumerable<dup> query = new List<dup>();
			
			return query;
		}
		
		/// <summary>
		/// GetJsondupByEntitySearchNoAssociations
		/// </summary>
		[Query(HasSideEffects=false)]
		[dupQueryCustomAuthorizationAttribute()]
		[dupQueryCustomAuthorizationAutoAttribute()]
		public IEnumerable<dup> GetJsondupByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			return this.GetdupByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// GetdupByEntitySearchNoAssociations
		/// </summary>
		[Query(HasSideEffects=true)]
		[dupQueryCustomAuthorizationAttribute()]
		[dupQueryCustomAuthorizationAutoAttribute()]
		public IEnumerable<dup> GetdupByEntitySearchNoAssociations(string serializedEntitySearch)
		{
		    if (!this.IsSecure && (((this.AuthorizationContext == null || this.ServiceContext == null) || this.ServiceContext.Operation == null) || !",GetdupByEntitySearchNoAssociations,GetJsondupByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))) 
			{
				var validationResult = new dupQueryCustomAuthorizationAutoAttribute().Authorize(this);
		        if (validationResult != AuthorizationResult.Allowed) 
		        	throw new DomainException(validationResult.ErrorMessage);
			}
			
			var entitySearch = string.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			

			IEnumerable<dup> query = new List<dup>();
			
			return query;
		}
		
		/// <summary>
		/// GetRastroByEntitySearch - Json
		/// </summary>
		[Query(HasSideEffects=false)]
		[RastroQueryCustomAuthorizationAttribute()]
		[RastroQueryCustomAuthorizationAutoAttribute()]
		public IEnumerable<Rastro> GetJsonRastroByEntitySearch(string serializedEntitySearch)
		{
			return this.GetRastroByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// GetRastroByEntitySearch
		/// </summary>
		[Query(HasSideEffects=true)]
		[RastroQueryCustomAuthorizationAttribute()]
		[RastroQueryCustomAuthorizationAutoAttribute()]
		public IEnumerable<Rastro> GetRastroByEntitySearch(string serializedEntitySearch)
		{
		    if (!this.IsSecure && (((this.AuthorizationContext == null || this.ServiceContext == null) || this.ServiceContext.Operation == null) || !",GetRastroByEntitySearch,GetJsonRastroByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))) 
			{
				var validationResult = new RastroQueryCustomAuthorizationAutoAttribute().Authorize(this);
		        if (validationResult != AuthorizationResult.Allowed) 
		        	throw new DomainException(validationResult.ErrorMessage);
			}
			
			var entitySearch = string.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			

			IEnumerable<Rastro> query = new List<Rastro>();
			
			return query;
		}
		
	}
}
