/*
 * Exposes a course-ware entry as typed properties over ExtendedAttribute: a name, a starting
 * directory path, a page count, teacher and classroom ids, a teacher name and a creation time.
 * Each property pairs one getter and one setter over the same key literal.
 */
namespace Ixdarix.WebBase.Components
{
    using System;

    /// <summary>
    /// The Serializable mark is declared directly because it is not inherited from
    /// ExtendedAttribute.
    /// </summary>
    [Serializable]
    public class WB_MainCourseWare : ExtendedAttribute
    {
        /// <summary>
        /// The path is stored as plain text under a key ending in 1000; nothing here checks that
        /// the directory exists.
        /// </summary>
        public string BeginDirectoryPath_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("BeginDirectoryPath_nvarchar:NVarChar:1000");
            }
            set
            {
                this.SetExtendedAttribute("BeginDirectoryPath_nvarchar:NVarChar:1000", (value == null) ? "" : value);
            }
        }

        /// <summary>
        /// The key is CreateTime, not CreatedTime as in the other classes, so code that works with
        /// key text must use this spelling.
        /// </summary>
        public DateTime CreateTime_datetime
        {
            get
            {
                return this.GetDateTime("CreateTime_datetime:DateTime:8");
            }
            set
            {
                this.SetExtendedAttribute("CreateTime_datetime:DateTime:8", value.ToString());
            }
        }

        public long ID_bigint
        {
            get
            {
                return this.GetInt64("ID_bigint:BigInt:8");
            }
            set
            {
                this.SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString());
            }
        }

        public string Name_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("Name_nvarchar:NVarChar:400");
            }
            set
            {
                this.SetExtendedAttribute("Name_nvarchar:NVarChar:400", (value == null) ? "" : value);
            }
        }

        public string TeacherName_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("TeacherName_nvarchar:NVarChar:200");
            }
            set
            {
                this.SetExtendedAttribute("TeacherName_nvarchar:NVarChar:200", (value == null) ? "" : value);
            }
        }

        /// <summary>
        /// PageCount accepts any int, including zero and negatives.
        /// </summary>
        public int PageCount_int
        {
            get
            {
                return this.GetInt32("PageCount_int:Int:4");
            }
            set
            {
                this.SetExtendedAttribute("PageCount_int:Int:4", value.ToString());
            }
        }

        public long TeacherID_bigint
        {
            get
            {
                return this.GetInt64("TeacherID_bigint:BigInt:8");
            }
            set
            {
                this.SetExtendedAttribute("TeacherID_bigint:BigInt:8", value.ToString());
            }
        }

        /// <summary>
        /// ClassRoomID, like TeacherID, is a plain long with no check that the record it names
        /// exists.
        /// </summary>
        public long ClassRoomID_bigint
        {
            get
            {
                return this.GetInt64("ClassRoomID_bigint:BigInt:8");
            }
            set
            {
                this.SetExtendedAttribute("ClassRoomID_bigint:BigInt:8", value.ToString());
            }
        }
    }
}
