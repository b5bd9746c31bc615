namespace Beltaro.ETL9003.BO.Domains
{
	/// <summary>
	/// Valor e descrição
	/// </summary>
	public struct DomainKeyPair
	{
		/// <summary>
		/// A default instance leaves both fields null.
		/// </summary>
		private string value;
		
		private string displayName;
		
		/// <summary>
		/// Gets or sets the Value value.
		/// </summary>
		public string Value
		{
			get
			{
				return this.value;
			}
			// Because this is a struct, setting this on a copied element leaves the original
			// unchanged.
			set
			{
				this.value = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the DisplayName value.
		/// </summary>
		public string DisplayName
		{
			get
			{
				return this.displayName;
			}
			set
			{
				this.displayName = value;
			}
		}
	}
}
