/*
 * Applies inserts, updates and deletes for tax lines, referenced-invoice items and NF-e XML
 * registration rows by handing each entity to ApplyChanges on the shared ObjectContext, along with
 * the operation and, for child entities, their parent. Child operations are skipped when their
 * parent is marked Delete in the same ChangeSet. Authorization attribute classes, one per entity
 * and operation, decorate these methods and all return Allowed. Static predicates recognize
 * searches by entity name, and search expressions whose Field value is either an alias or its full
 * expression text. Small sealed classes hold string values for those fields.
 */
namespace Beltaro.ETL9002.BO.LjEtlLojaNotaFiscal
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.Data.Objects;
	using System.Data.Objects.DataClasses;
	using System.Data.Objects.SqlClient;
	using System.ServiceModel.DomainServices;
	using System.ServiceModel.DomainServices.EntityFramework;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using Beltaro.Data;
	using Beltaro.Tools;
	using POS9502 = Beltaro.POS9502.EDM.POS9502;
	using POS9531 = Beltaro.POS9531.EDM.POS9531;
	using POS9508 = Beltaro.POS9508.EDM.POS9508;
	using POS9503 = Beltaro.POS9503.EDM.POS9503;
	using POS9522 = Beltaro.POS9522.EDM.POS9522;
	using ETL = SolsaDex.EDM.ETL;
	
	/// <summary>
    /// This class contains the operations exposed by this domain service.
	/// </summary>
	public partial class LjEtlLojaNotaFiscalDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
	{

		/// <summary>
		/// Deletes a tax line unless its parent LojaNotaFiscalItem is being deleted in the same
		/// submission.
		/// </summary>
		[Delete]
		[LojaNotaFiscalImpostoDeleteCustomAuthorizationAttribute]
		public void DeleteLojaNotaFiscalImposto(LojaNotaFiscalImposto entity)
		{
		  // The guard is true when the parent is null, when there is no ChangeSet, or when the
		  // parent's operation is anything but Delete. For example, a parent marked Update lets
		  // the tax delete go through, while a parent marked Delete skips it and nothing is
		  // applied here.
		  if (entity.LojaNotaFiscalItem.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaNotaFiscalItem) != ChangeOperation.Delete){
		  // The parent item is passed as the last argument; the DadosCadastroXmlNfe methods below
		  // pass null there.
		  entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete, entity.LojaNotaFiscalItem);
		  }
        }


		
		[LojaNotaFiscalReferenciadaItemUpdateCustomAuthorizationAttribute()]
		[Update]
		public void UpdateLojaNotaFiscalReferenciadaItem(LojaNotaFiscalReferenciadaItem entity)
		{			
		  // The same parent check as the tax delete, with LojaNotaFiscal as the parent: the update
		  // is skipped only when that invoice is itself marked Delete in this ChangeSet.
		  if (entity.LojaNotaFiscal.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaNotaFiscal) != ChangeOperation.Delete){
		  entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update, entity.LojaNotaFiscal);
		  }
		}
		
		
		
		[Insert]
		[LojaNotaFiscalReferenciadaItemInsertCustomAuthorizationAttribute]
		public void InsertLojaNotaFiscalReferenciadaItem(LojaNotaFiscalReferenciadaItem entity)
		{
		  // An insert under an invoice that is being deleted in the same ChangeSet is not applied.
		  if (entity.LojaNotaFiscal.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaNotaFiscal) != ChangeOperation.Delete){
		  entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert, entity.LojaNotaFiscal);
		  }
		}
		
		
		
		[Delete]
		[LojaNotaFiscalReferenciadaItemDeleteCustomAuthorizationAttribute]
		public void DeleteLojaNotaFiscalReferenciadaItem(LojaNotaFiscalReferenciadaItem entity)
		{
		  // When the invoice is already marked Delete, this item's delete is not applied
		  // separately.
		  if (entity.LojaNotaFiscal.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaNotaFiscal) != ChangeOperation.Delete){
		  entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete, entity.LojaNotaFiscal);
		  }
		}
		


		#region 
		[Update]
		[DadosCadastroXmlNfeUpdateCustomAuthorizationAttribute()]
		public void UpdateDadosCadastroXmlNfe(DadosCadastroXmlNfe entity)
		{
			// There is no parent check here, so the update is applied whenever the method is
			// called.
			entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update, null);
		}
		#endregion
		
		
		[Insert]
		[DadosCadastroXmlNfeInsertCustomAuthorizationAttribute()]
		public void InsertDadosCadastroXmlNfe(DadosCadastroXmlNfe entity)
		{
			// The insert is applied unconditionally, with no parent argument.
			entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert, null);
		}

        
		
		[Delete]
		[DadosCadastroXmlNfeDeleteCustomAuthorizationAttribute()]
		public void DeleteDadosCadastroXmlNfe(DadosCadastroXmlNfe entity)
		{
			// The delete is applied unconditionally, with no parent argument.
			entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete, null);
		}
				
		
	
	}
	
	
	

    
    /// <summary>
    /// Every attribute class below overrides IsAuthorized to return Allowed without reading the
    /// principal or the context, so the checks it names never refuse an operation.
    /// </summary>
    public class LojaNotaFiscalUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
    public class LojaNotaFiscalInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
    public class LojaNotaFiscalDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
    public class LojaNotaFiscalQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

    /// <summary>
    /// The tax-line attributes follow the same pattern; the Delete one decorates
    /// DeleteLojaNotaFiscalImposto above.
    /// </summary>
    public class LojaNotaFiscalImpostoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
    public class LojaNotaFiscalImpostoInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
    public class LojaNotaFiscalImpostoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
    public class LojaNotaFiscalImpostoQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

    /// <summary>
    /// The item attributes likewise allow every caller.
    /// </summary>
    public class LojaNotaFiscalItemUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
    public class LojaNotaFiscalItemInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
    public class LojaNotaFiscalItemDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
    public class LojaNotaFiscalItemQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}


    /// <summary>
    /// The Update, Insert and Delete variants decorate the LojaNotaFiscalReferenciadaItem methods
    /// above, and each returns Allowed.
    /// </summary>
    public class LojaNotaFiscalReferenciadaItemUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
    public class LojaNotaFiscalReferenciadaItemInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
    public class LojaNotaFiscalReferenciadaItemDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
    public class LojaNotaFiscalReferenciadaItemQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}



public partial class LjEtlLojaNotaFiscalDomainService
{

/// <summary>
/// The match is an exact, case-sensitive comparison of EntityName.
/// </summary>
private static bool IsLojaNotaFiscalSearch(EntitySearch e)
{
return (e.EntityName == "LojaNotaFiscal");
}

private static bool IsLojaNotaFiscalFiltroRepField(EntitySearchExpression e)
{
// Matches only when Name is "Field" and Value's string is either the alias "FiltroRep" or this
// exact expression text. That text joins CODIGO_FILIAL, NF_NUMERO, SERIE_NF and the trimmed
// STATUS_NFE with {#} separators. Any difference in spacing or quoting fails the comparison. Value
// must be non-null because ToString is called on it.
return (e.Name == "Field" && (((object)(e.Value)).ToString() == "FiltroRep" || ((object)(e.Value)).ToString() == "\'CODIGO_FILIAL=\' + LOJA_NOTA_FISCAL.CODIGO_FILIAL + \'{#}NF_NUMERO=\' + LOJA_NOTA_FISCAL.NF_NUMERO + \'{#}SERIE_NF=\' + LOJA_NOTA_FISCAL.SERIE_NF + \'{#}STATUS_NFE=\' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)(LOJA_NOTA_FISCAL.STATUS_NFE))).Trim()"));
}

private static bool IsLojaNotaFiscalTabelaRepField(EntitySearchExpression e)
{
// Accepts the alias "TabelaRep" or the quoted literal table name LOJA_NOTA_FISCAL, compared
// exactly.
return (e.Name == "Field" && (((object)(e.Value)).ToString() == "TabelaRep" || ((object)(e.Value)).ToString() == "\'LOJA_NOTA_FISCAL\'"));
}

private static bool IsDadosCadastroXmlNfeSearch(EntitySearch e)
{
// This has the same exact-name rule as the LojaNotaFiscal search predicate.
return (e.EntityName == "DadosCadastroXmlNfe");
}

private static bool IsDadosCadastroXmlNfeFiltroRepField(EntitySearchExpression e)
{
// The expression form builds the filter only from CHAVE_NFE, prefixed with "CHAVE_NFE=". As above,
// a null Value cannot be handled.
return (e.Name == "Field" && (((object)(e.Value)).ToString() == "FiltroRep" || ((object)(e.Value)).ToString() == "\'CHAVE_NFE=\' + DADOS_CADASTRO_XML_NFE.CHAVE_NFE"));
}

private static bool IsDadosCadastroXmlNfeTabelaRepField(EntitySearchExpression e)
{
// Accepts "TabelaRep" or the quoted literal DADOS_CADASTRO_XML_NFE.
return (e.Name == "Field" && (((object)(e.Value)).ToString() == "TabelaRep" || ((object)(e.Value)).ToString() == "\'DADOS_CADASTRO_XML_NFE\'"));
}

/// <summary>
/// Holds five FiltroRep strings, with suffixes 1, 2, 7, 8 and 9, as plain public fields and no
/// logic.
/// </summary>
private sealed class LojaNotaFiscalFiltroRepValues { public string tmpFiltroRep1;
public string tmpFiltroRep2;
public string tmpFiltroRep7;
public string tmpFiltroRep8;
public string tmpFiltroRep9; }
/// <summary>
/// Holds TabelaRep strings with the same suffix numbering as the FiltroRep holder.
/// </summary>
private sealed class LojaNotaFiscalTabelaRepValues { public string tmpTabelaRep1;
public string tmpTabelaRep2;
public string tmpTabelaRep7;
public string tmpTabelaRep8;
public string tmpTabelaRep9; }
/// <summary>
/// The DadosCadastroXmlNfe holders mirror the LojaNotaFiscal ones field for field.
/// </summary>
private sealed class DadosCadastroXmlNfeFiltroRepValues { public string tmpFiltroRep1;
public string tmpFiltroRep2;
public string tmpFiltroRep7;
public string tmpFiltroRep8;
public string tmpFiltroRep9; }
private sealed class DadosCadastroXmlNfeTabelaRepValues { public string tmpTabelaRep1;
public string tmpTabelaRep2;
public string tmpTabelaRep7;
public string tmpTabelaRep8;
public string tmpTabelaRep9; }
}



}
