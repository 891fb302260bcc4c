/*
 * Tests how JsonConfigurationHelper reads the copied settings file: binding a named section to
 * ManageConfig with its nested DB settings, defaults for an absent section, reading single values
 * by colon-separated path, and errors for a missing file. GetAppSettings is given a bare file
 * name, while GetJson is given a path under json/.
 */
using Brivonor.ConfingModel.model;
using System.IO;
using Xunit;

namespace Brivonor.ConfingModel.Tests
{
	/// <summary>
	/// Reads json/appsettings.json, which the library project copies to this project's output.
	/// </summary>
	public class JsonConfigurationHelperTests
	{
		[Fact]
		public void GetAppSettingsBindsSectionWithNestedDBConfigs()
		{
			var config = JsonConfigurationHelper.GetAppSettings<ManageConfig>("appsettings.json", "ManageConfig");

			Assert.Equal("upload/", config.FileUpPath);
			Assert.Equal(2048, config.AttachImagesize);
			Assert.Equal("BrivonorDB", config.BrivonorDB.ConnName);
			Assert.Equal("MySql", config.DhmDB.ConnType);

			// Called once per request: a call that left a file watcher open would run out of them.
			for (var i = 0; i < 200; i++)
			{
				Assert.Equal(2048, JsonConfigurationHelper.GetAppSettings<ManageConfig>("appsettings.json", "ManageConfig").AttachImagesize);
			}
		}

		[Fact]
		public void GetAppSettingsGivesDefaultsForMissingKey()
		{
			// An absent section still yields an object, so its members can be read without a null
			// check. Strings and nested configs stay null, and numbers stay 0.
			var config = JsonConfigurationHelper.GetAppSettings<ManageConfig>("appsettings.json", "Absent");

			Assert.Null(config.FileUpPath);
			Assert.Equal(0, config.AttachImagesize);
			Assert.Null(config.BrivonorDB);
		}

		[Fact]
		public void GetJsonReadsValueByPath()
		{
			Assert.Equal("replace-with-your-signing-key", JsonConfigurationHelper.GetJson("json/appsettings.json", "TokenConfig:Sign"));
		}

		[Fact]
		public void GetJsonGivesNullForAbsentKeyOrSection()
		{
			Assert.Null(JsonConfigurationHelper.GetJson("json/appsettings.json", "TokenConfig:Absent"));
			// BrivonorDB is a section with child values, so asking GetJson for it returns null
			// rather than its contents.
			Assert.Null(JsonConfigurationHelper.GetJson("json/appsettings.json", "ManageConfig:BrivonorDB"));
		}

		[Fact]
		public void MissingFileThrows()
		{
			Assert.Throws<FileNotFoundException>(() => JsonConfigurationHelper.GetAppSettings<TokenConfig>("absent.json", "TokenConfig"));
			// Both methods fail the same way when the file is missing.
			Assert.Throws<FileNotFoundException>(() => JsonConfigurationHelper.GetJson("json/absent.json", "TokenConfig:Sign"));
		}
	}
}
