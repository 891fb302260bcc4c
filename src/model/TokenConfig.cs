/*
 * Plain settings object holding a single string value, Sign.
 */
namespace Brivonor.ConfingModel.model
{
	public class TokenConfig
	{
		public string Sign { get; set; }
	}
}
