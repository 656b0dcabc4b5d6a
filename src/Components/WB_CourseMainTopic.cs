/*
 * Exposes one topic entry as typed properties over ExtendedAttribute. The entry points back to a
 * course through CourseMainID_bigint and also holds text, JSON text, user fields and a flag. Each
 * getter and setter share one key literal; text setters turn null into "", and the others store
 * value.ToString().
 */
namespace Ixdarix.WebBase.Components
{
    using System;

    /// <summary>
    /// This class needs its own Serializable mark, because SerializableAttribute does not pass down
    /// from the base.
    /// </summary>
    [Serializable]
    public class WB_CourseMainTopic : ExtendedAttribute
    {
        public string Content_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("Content_nvarchar:NVarChar:0");
            }
            set
            {
                this.SetExtendedAttribute("Content_nvarchar:NVarChar:0", (value == null) ? "" : value);
            }
        }

        /// <summary>
        /// ContentJson is stored and returned as plain text; nothing here parses it or checks that
        /// it is valid JSON.
        /// </summary>
        public string ContentJson_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("ContentJson_nvarchar:NVarChar:0");
            }
            set
            {
                this.SetExtendedAttribute("ContentJson_nvarchar:NVarChar:0", (value == null) ? "" : value);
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

        /// <summary>
        /// This field holds the id of a course record as a 64-bit number; no check is made that
        /// such a course exists.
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

        public bool IsStudent_bit
        {
            get
            {
                // This is a Boolean round trip: true is written as "True" and read back through
                // GetBoolean.
                return this.GetBoolean("IsStudent_bit:Bit:1");
            }
            set
            {
                this.SetExtendedAttribute("IsStudent_bit:Bit:1", value.ToString());
            }
        }

        public string UserHead_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("UserHead_nvarchar:NVarChar:400");
            }
            set
            {
                this.SetExtendedAttribute("UserHead_nvarchar:NVarChar:400", (value == null) ? "" : value);
            }
        }

        /// <summary>
        /// UserID and UserName are set independently, so keeping them consistent is up to the
        /// caller.
        /// </summary>
        public long UserID_bigint
        {
            get
            {
                return this.GetInt64("UserID_bigint:BigInt:8");
            }
            set
            {
                this.SetExtendedAttribute("UserID_bigint:BigInt:8", value.ToString());
            }
        }

        public string UserName_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("UserName_nvarchar:NVarChar:100");
            }
            set
            {
                this.SetExtendedAttribute("UserName_nvarchar:NVarChar:100", (value == null) ? "" : value);
            }
        }
    }
}
