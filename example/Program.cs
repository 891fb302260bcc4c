using Brivonor.ConfingModel.model;
using System;

namespace Brivonor.ConfingModel.Example
{
	/// <summary>
	/// Prints the settings of json/appsettings.json under the program's base directory.
	/// </summary>
	public static class Program
	{
		public static void Main()
		{
			var manage = JsonConfigurationHelper.GetAppSettings<ManageConfig>("appsettings.json", "ManageConfig");
			Console.WriteLine($"FileUpPath: {manage.FileUpPath}");
			Console.WriteLine($"ImagesPath: {manage.ImagesPath}");
			Console.WriteLine($"AttachExtension: {manage.AttachExtension}");
			Console.WriteLine($"AttachImagesize: {manage.AttachImagesize}");
			Console.WriteLine($"BrivonorDB: {manage.BrivonorDB?.ConnType} {manage.BrivonorDB?.ConnName}");
			Console.WriteLine($"DhmDB: {manage.DhmDB?.ConnType} {manage.DhmDB?.ConnName}");

			var token = JsonConfigurationHelper.GetAppSettings<TokenConfig>("appsettings.json", "TokenConfig");
			Console.WriteLine($"TokenConfig.Sign: {token.Sign}");

			// A relative path is read from the program's base directory.
			Console.WriteLine($"GetJson ManageConfig:FileUpPath: {JsonConfigurationHelper.GetJson("json/appsettings.json", "ManageConfig:FileUpPath")}");
		}
	}
}
