/*
 * Holds one entry of a multi-language resource pack. An entry has a key name with a separate
 * numeric code, the content and value for that key, the language it belongs to, and its place in a
 * group hierarchy. Each property reads and writes a type-tagged slot in the inherited
 * ExtendedAttribute store. Strings are stored as given, except that null becomes an empty string.
 * Entries relate to each other only through GroupId_bigint and GroupIndex_int, and no logic here
 * walks or checks that tree.
 */
using System;

namespace Ixdarix.WebBase.Components
{
    /// <summary>
    /// 多语言包
    /// </summary>
    [Serializable]
    public class LanguagePack : ExtendedAttribute
    {
        /// <summary>
        /// 序号
        /// </summary>
        public long ID_bigint
        {
            get { return GetInt64("ID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString()); }
        }
        /// <summary>
        /// key的唯一键，因为key名字可能出现重复，这个key不重复
        /// </summary>
        public long KeyCode_bigint
        {
            // The setter stores any long, so it does not itself enforce that this code is unique.
            get { return GetInt64("KeyCode_bigint:BigInt:8"); }
            set { SetExtendedAttribute("KeyCode_bigint:BigInt:8", value.ToString()); }
        }
        /// <summary>
        /// key名称
        /// </summary>
        public string KeyName_nvarchar
        {
            get { return GetExtendedAttribute("KeyName_nvarchar:NVarChar:100"); }
            set { SetExtendedAttribute("KeyName_nvarchar:NVarChar:100", null == value ? "" : value); }
        }
        /// <summary>
        /// KeyName下面对应的具体内容，现阶段可以是本地资源路径或富文本或图片
        /// </summary>
        public string KeyContent_nvarchar
        {
            // Whatever form the content takes, it is kept as one string with no parsing or
            // checking of its kind.
            get { return GetExtendedAttribute("KeyContent_nvarchar:NVarChar:0"); }
            set { SetExtendedAttribute("KeyContent_nvarchar:NVarChar:0", null == value ? "" : value); }
        }
        /// <summary>
        /// 语言类型（-1为管理,英文为:0，中文为 1，日文 2）
        /// </summary>
        public Int32 LanguageType_int
        {
            // Any Int32 is accepted, and values outside those listed in the comment are stored the
            // same way.
            get { return GetInt32("LanguageType_int:Int:4"); }
            set { SetExtendedAttribute("LanguageType_int:Int:4", value.ToString()); }
        }
        /// <summary>
        /// 对应图片描述
        /// </summary>
        public string PictureDescription_nvarchar
        {
            get { return GetExtendedAttribute("PictureDescription_nvarchar:NVarChar:400"); }
            set { SetExtendedAttribute("PictureDescription_nvarchar:NVarChar:400", null == value ? "" : value); }
        }
        /// <summary>
        /// 组Id (父层Id)
        /// </summary>
        public long GroupId_bigint
        {
            get { return GetInt64("GroupId_bigint:BigInt:8"); }
            set { SetExtendedAttribute("GroupId_bigint:BigInt:8", value.ToString()); }
        }
        /// <summary>
        /// 组下的顺序
        /// </summary>
        public Int32 GroupIndex_int
        {
            // The order within a group is a plain Int32, and ties or gaps are not prevented here.
            get { return GetInt32("GroupIndex_int:Int:4"); }
            set { SetExtendedAttribute("GroupIndex_int:Int:4", value.ToString()); }
        }
        /// <summary>
        /// 上下文菜单参数
        /// </summary>
        public string ParentValue_nvarchar
        {
            get { return GetExtendedAttribute("ParentValue_nvarchar:NVarChar:400"); }
            set { SetExtendedAttribute("ParentValue_nvarchar:NVarChar:400", null == value ? "" : value); }
        }
        /// <summary>
        /// The flag is stored as the text from bool.ToString, which is "True" or "False".
        /// </summary>
        public bool IsNeedEditor_bit
        {
            get { return GetBoolean("IsNeedEditor_bit:Bit:1"); }
            set { SetExtendedAttribute("IsNeedEditor_bit:Bit:1", value.ToString()); }
        }
        public bool IsNeedUpdate_bit
        {
            get { return GetBoolean("IsNeedUpdate_bit:Bit:1"); }
            set { SetExtendedAttribute("IsNeedUpdate_bit:Bit:1", value.ToString()); }
        }
        /// <summary>
        /// The key spells Createdtime with a lower-case t. The value is written with
        /// DateTime.ToString, whose format depends on the current culture.
        /// </summary>
        public DateTime Createdtime_datetime
        {
            get { return GetDateTime("Createdtime_datetime:DateTime:8"); }
            set { SetExtendedAttribute("Createdtime_datetime:DateTime:8", value.ToString()); }
        }
        /// <summary>
        /// key键的值
        /// </summary>
        public string KeyValue_nvarchar
        {
            get { return GetExtendedAttribute("KeyValue_nvarchar:NVarChar:400"); }
            set { SetExtendedAttribute("KeyValue_nvarchar:NVarChar:400", null == value ? "" : value); }
        }
    }
}
