/*
 * Stores one video bookmark row for a student, holding the video and student ids, a removal flag
 * and a creation time. Each value goes through the ExtendedAttribute base under one fixed string
 * key per property.
 */
#region Using
using System;
#endregion
namespace Ixdarix.WebBase.Components
{
/// <summary>
/// WCR_StudentOnLineVideoCollect 表示包含生成的代码的一个抽象。
/// </summary>
	[Serializable]
	public class WCR_StudentOnLineVideoCollect : ExtendedAttribute
	{
		#region Property
		public long ID_bigint
		{
			get { return GetInt64("ID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString()); }
		}
		/// <summary>
		/// WCR_Video表,WCR_VideoPlaybackHistory表
		/// </summary>
		public long VideoID_bigint
		{
			get { return GetInt64("VideoID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("VideoID_bigint:BigInt:8", value.ToString()); }
		}
		/// <summary>
		/// 学生ID
		/// </summary>
		public long StudentID_bigint
		{
			get { return GetInt64("StudentID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("StudentID_bigint:BigInt:8", value.ToString()); }
		}
		/// <summary>
		/// 是否取消收藏
		/// </summary>
		public bool IsRemove_bit
		{
			// The flag is written with bool.ToString(), so the stored text is "True" or "False",
			// and GetBoolean turns it back into a bool.
			get { return GetBoolean("IsRemove_bit:Bit:1"); }
			set { SetExtendedAttribute("IsRemove_bit:Bit:1", value.ToString()); }
		}
		/// <summary>
		/// 创建时间
		/// </summary>
		public DateTime CreateTime_datetime
		{
			get { return GetDateTime("CreateTime_datetime:DateTime:8"); }
			set { SetExtendedAttribute("CreateTime_datetime:DateTime:8", value.ToString()); }
		}
		#endregion
	}
}
