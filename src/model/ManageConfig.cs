namespace Brivonor.ConfingModel.model
{
	public class ManageConfig
	{
		/// <summary>
		/// 附件上传存放的路径
		/// </summary>
		public string FileUpPath { get; set; }

		/// <summary>
		/// 系统默认的系统图片存放路径
		/// </summary>
		public string ImagesPath { get; set; }

		/// <summary>
		/// 上传附件类型
		/// </summary>
		public string AttachExtension { get; set; }

		/// <summary>
		/// 上传图片大小
		/// </summary>
		public int AttachImagesize { get; set; }

		/// <summary>
		/// Nested sections bind into DBConfig objects; absent sections leave these null.
		/// </summary>
		public DBConfig BrivonorDB { get; set; }

		public DBConfig DhmDB { get; set; }
	}
}
