/*
 * Exposes a stored token entry as typed properties over ExtendedAttribute: a registration email
 * and password, a token string, a creation time and two integer fields. Each property reads and
 * writes one fixed key; text setters store "" for null, and the rest store value.ToString().
 */
namespace Ixdarix.WebBase.Components
{
    using System;

    [Serializable]
    public class WB_CourseMain_AppToken : ExtendedAttribute
    {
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
        /// LastTime and UseTime are plain ints under separate keys; nothing here relates them or
        /// limits their range.
        /// </summary>
        public int LastTime_int
        {
            get
            {
                return this.GetInt32("LastTime_int:Int:4");
            }
            set
            {
                this.SetExtendedAttribute("LastTime_int:Int:4", value.ToString());
            }
        }

        public string RegEmail_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("RegEmail_nvarchar:NVarChar:200");
            }
            set
            {
                this.SetExtendedAttribute("RegEmail_nvarchar:NVarChar:200", (value == null) ? "" : value);
            }
        }

        /// <summary>
        /// The password text is stored exactly as given, with null turned into ""; this setter
        /// applies no other transformation.
        /// </summary>
        public string RegPassword_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("RegPassword_nvarchar:NVarChar:100");
            }
            set
            {
                this.SetExtendedAttribute("RegPassword_nvarchar:NVarChar:100", (value == null) ? "" : value);
            }
        }

        /// <summary>
        /// The token key ends in 1000, the largest number among this class's keys.
        /// </summary>
        public string TokenString_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("TokenString_nvarchar:NVarChar:1000");
            }
            set
            {
                this.SetExtendedAttribute("TokenString_nvarchar:NVarChar:1000", (value == null) ? "" : value);
            }
        }

        public int UseTime_int
        {
            get
            {
                // The value is read through GetInt32, and the setter writes its integer text, so
                // 60 is stored as "60".
                return this.GetInt32("UseTime_int:Int:4");
            }
            set
            {
                this.SetExtendedAttribute("UseTime_int:Int:4", value.ToString());
            }
        }
    }
}
