/*
 * Links a course or chapter relation to a knowledge topic. Each record has tenant, school, major
 * and course IDs, a relation type and relation ID, the topic's ID and name, and a time. As in the
 * sibling entity classes, each property reads and writes one name:type:size key in the inherited
 * ExtendedAttribute store.
 */
using System;
using System.Web;

namespace Ixdarix.WebBase.Components
{
    /// <summary>
    /// 课程章节与知识点的关系表
    ///(WCR_SchoolCourseTopicRelation)
    /// </summary>
    [System.Serializable]
    public class WCR_SchoolCourseTopicRelation : ExtendedAttribute
    {
		#region 构造函数
		
		/// <summary>
		/// Empty constructor; every key stays unset until its setter runs.
		/// </summary>
		public WCR_SchoolCourseTopicRelation()
        {

        }
		#endregion
	
		#region 实体属性
		
		/// <summary>
		/// ID_bigint(ID_bigint)
		/// </summary>
		public Int64 ID_bigint
		{
			get { return GetInt64("ID_bigint:BigInt:8"); }
			set { this.SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString()); }
		}
		
		/// <summary>
		/// 租户ID_bigint(CompanyID_bigint)
		/// </summary>
		public Int64 CompanyID_bigint
		{
			get { return GetInt64("CompanyID_bigint:BigInt:8"); }
			set { this.SetExtendedAttribute("CompanyID_bigint:BigInt:8", value.ToString()); }
		}
		
		/// <summary>
		/// 学校ID_bigint(SchoollD_bigint)
		/// </summary>
		public Int64 SchoollD_bigint
		{
			// Uses the key SchoollD_bigint, the same text as in WCR_SchoolCourseTopic.
			get { return GetInt64("SchoollD_bigint:BigInt:8"); }
			set { this.SetExtendedAttribute("SchoollD_bigint:BigInt:8", value.ToString()); }
		}
		
		/// <summary>
		/// 专业ID_bigint(SchoolMajorID_bigint)
		/// </summary>
		public Int64 SchoolMajorID_bigint
		{
			get { return GetInt64("SchoolMajorID_bigint:BigInt:8"); }
			set { this.SetExtendedAttribute("SchoolMajorID_bigint:BigInt:8", value.ToString()); }
		}
		
		/// <summary>
		/// 课程ID_bigint(SchoolCourseID_bigint)
		/// </summary>
		public Int64 SchoolCourseID_bigint
		{
			get { return GetInt64("SchoolCourseID_bigint:BigInt:8"); }
			set { this.SetExtendedAttribute("SchoolCourseID_bigint:BigInt:8", value.ToString()); }
		}
		
		/// <summary>
		/// 关系类型1课程章2章下面的话题(RelationType_nvarchar)
		/// </summary>
		public String RelationType_nvarchar
		{
			// RelationType_nvarchar is text, so a type such as 1 is stored as the string 1. The
			// setter accepts any string and does not check it against the two types listed.
			get { return GetExtendedAttribute("RelationType_nvarchar:NVarChar:100"); }
			set { this.SetExtendedAttribute("RelationType_nvarchar:NVarChar:100", (value == null) ? "" : value); }
		}
		
		/// <summary>
		/// 关系ID如果关系类型是课程是章ID，关系类型是章是话题ID(RelationID_bigint)
		/// </summary>
		public Int64 RelationID_bigint
		{
			// RelationID_bigint is a single Int64 whose meaning depends on RelationType_nvarchar.
			// Nothing here ties the two together, so callers must set them as a pair.
			get { return GetInt64("RelationID_bigint:BigInt:8"); }
			set { this.SetExtendedAttribute("RelationID_bigint:BigInt:8", value.ToString()); }
		}
		
		/// <summary>
		/// 知识点ID_bigint(TopicID_bigint)
		/// </summary>
		public Int64 TopicID_bigint
		{
			// TopicID_bigint and TopicName_nvarchar are stored separately, and the name is not
			// derived from the ID.
			get { return GetInt64("TopicID_bigint:BigInt:8"); }
			set { this.SetExtendedAttribute("TopicID_bigint:BigInt:8", value.ToString()); }
		}
		
		/// <summary>
		/// 话题下的知识点(TopicName_nvarchar)
		/// </summary>
		public String TopicName_nvarchar
		{
			get { return GetExtendedAttribute("TopicName_nvarchar:NVarChar:200"); }
			set { this.SetExtendedAttribute("TopicName_nvarchar:NVarChar:200", (value == null) ? "" : value); }
		}
		/// <summary>
		/// 创建/更新时间(CreateTime_datetime)
		/// </summary>
		public DateTime CreateTime_datetime
		{
			get { return GetDateTime("CreateTime_datetime:DateTime:8"); }
			set { this.SetExtendedAttribute("CreateTime_datetime:DateTime:8", value.ToString()); }
		}
	
		#endregion
		
    }
}
