/*
 * Exposes one student entry of a course as typed properties over ExtendedAttribute: the course id
 * and type, a URL, the student's id, name, image and school text, an online flag and a status.
 * Each property's getter and setter share a key; text setters put "" in place of null, and the
 * others write value.ToString().
 */
namespace Ixdarix.WebBase.Components
{
    using System;

    /// <summary>
    /// SerializableAttribute has Inherited set to false, so it is repeated on this subclass.
    /// </summary>
    [Serializable]
    public class WB_CourseUserList : ExtendedAttribute
    {
        /// <summary>
        /// This field points at a course through its id. CourseType and CourseUrl below are
        /// separate copies under their own keys, set independently of that course.
        /// </summary>
        public long CourseMainID_bigint
        {
            get
            {
                return this.GetInt64("CourseMainID_bigint:BigInt:8");
            }
            set
            {
                this.SetExtendedAttribute("CourseMainID_bigint:BigInt:8", value.ToString());
            }
        }

        public string CourseType_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("CourseType_nvarchar:NVarChar:200");
            }
            set
            {
                this.SetExtendedAttribute("CourseType_nvarchar:NVarChar:200", (value == null) ? "" : value);
            }
        }

        public string CourseUrl_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("CourseUrl_nvarchar:NVarChar:400");
            }
            set
            {
                this.SetExtendedAttribute("CourseUrl_nvarchar:NVarChar:400", (value == null) ? "" : value);
            }
        }

        public DateTime CreatedTime_datetime
        {
            get
            {
                return this.GetDateTime("CreatedTime_datetime:DateTime:8");
            }
            set
            {
                this.SetExtendedAttribute("CreatedTime_datetime:DateTime:8", value.ToString());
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

        /// <summary>
        /// IsOnline is a stored Boolean, "True" or "False", that changes only when it is assigned,
        /// not on its own.
        /// </summary>
        public bool IsOnline_bit
        {
            get
            {
                return this.GetBoolean("IsOnline_bit:Bit:1");
            }
            set
            {
                this.SetExtendedAttribute("IsOnline_bit:Bit:1", value.ToString());
            }
        }

        public int Status_int
        {
            get
            {
                // Any int is accepted, and no status values are defined here.
                return this.GetInt32("Status_int:Int:4");
            }
            set
            {
                this.SetExtendedAttribute("Status_int:Int:4", value.ToString());
            }
        }

        /// <summary>
        /// StudentUserID and StudentName are set separately, so they stay consistent only if
        /// callers set both.
        /// </summary>
        public long StudentUserID_bigint
        {
            get
            {
                return this.GetInt64("StudentUserID_bigint:BigInt:8");
            }
            set
            {
                this.SetExtendedAttribute("StudentUserID_bigint:BigInt:8", value.ToString());
            }
        }

        /// <summary>
        /// This key ends in 400, like StudentUserImg's, and its text is stored as given.
        /// </summary>
        public string StudentUserFinishSchool_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("StudentUserFinishSchool_nvarchar:NVarChar:400");
            }
            set
            {
                this.SetExtendedAttribute("StudentUserFinishSchool_nvarchar:NVarChar:400", (value == null) ? "" : value);
            }
        }

        public string StudentUserImg_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("StudentUserImg_nvarchar:NVarChar:400");
            }
            set
            {
                this.SetExtendedAttribute("StudentUserImg_nvarchar:NVarChar:400", (value == null) ? "" : value);
            }
        }

        /// <summary>
        /// StudentName does not follow the StudentUser prefix of its neighbours; the key literal
        /// must be kept as written for stored values to be found.
        /// </summary>
        public string StudentName_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("StudentName_nvarchar:NVarChar:100");
            }
            set
            {
                this.SetExtendedAttribute("StudentName_nvarchar:NVarChar:100", (value == null) ? "" : value);
            }
        }
    }
}
