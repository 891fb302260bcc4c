/*
 * Reads settings from JSON files, either binding a whole section into a new T through the options
 * system or returning one string value for a key. Each call builds its configuration from scratch,
 * so nothing is shared or cached between calls.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using System;

namespace Brivonor.ConfingModel
{
	public static class JsonConfigurationHelper
	{


		/// <summary>
		/// 获取appsetting节点配置
		/// </summary>
		/// <typeparam name="T">返回类型</typeparam>
		/// <param name="fileName">应用程序设置文件(例如：appsettings.json)</param>
		/// <param name="key">要检索的节点Key</param>
		/// <returns></returns>
		public static T GetAppSettings<T>(string fileName, string key) where T : class, new()
		{
			// Optional is false, so a missing file under the json folder throws when Build runs.
			var config = new ConfigurationBuilder()
				.SetBasePath(AppContext.BaseDirectory+"json/")
				.Add(new Microsoft.Extensions.Configuration.Json.JsonConfigurationSource
				{
					Path = fileName,
					Optional = false,
					ReloadOnChange = false
				})
				.Build();

			var services = new ServiceCollection()
				.AddOptions()
				.Configure<T>(config.GetSection(key))
				.BuildServiceProvider();

			return services.GetService<Microsoft.Extensions.Options.IOptions<T>>().Value;
		}

		/// <summary>
		/// 获取jsonPath路径下的Json文件
		/// </summary>
		/// <param name="jsonPath">json文件路径</param>
		/// <param name="key">要检索的节点Key</param>
		/// <returns></returns>
		public static string GetJson(string jsonPath, string key)
		{
			var builder = new ConfigurationBuilder();
			builder.AddJsonFile(jsonPath);
			var config = builder.Build();
			// Value is null for a missing key or for a section that has children.
			return config.GetSection(key).Value;
		}

	}
}
