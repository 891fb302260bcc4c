/*
 * Plain settings holder for one database connection's type and name, used for the database entries
 * of ManageConfig.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace Brivonor.ConfingModel.model
{
	#region DBConfig

	public class DBConfig
	{
		/// <summary>
		/// 链接类型
		/// </summary>
		public string ConnType { get; set; }
		/// <summary>
		/// 链接名
		/// </summary>
		public string ConnName { get; set; }


	}

	#endregion
}
