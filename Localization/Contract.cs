/*
 * Holds the contract identifier string that names this localization service.
 */
namespace Localization
{
	using Microsoft.Dss.Core.Attributes;
	
	
	public sealed class Contract
	{
		
		[DataMember]
		public const string Identifier = "http://schemas.tempuri.org/2013/04/localization.html";
	}
}
