/*
 * Holds a named statistics batch with a single SubjectNames_nvarchar string, sized 1000 in its
 * key, and a creation time, all stored through the inherited keyed attribute methods.
 */
using System;

namespace Ixdarix.WebBase.Components
{
    [Serializable]
    public class B_StatBatch: ExtendedAttribute
    {
        public long ID_bigint
        {
            get { return GetInt64("ID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString()); }
        }
        public string StatName_nvarchar
        {
            get { return GetExtendedAttribute("StatName_nvarchar:NVarChar:100"); }
            set { SetExtendedAttribute("StatName_nvarchar:NVarChar:100", (object)value == null ? "" : value); }
        }
        public string SubjectNames_nvarchar
        {
            get { return GetExtendedAttribute("SubjectNames_nvarchar:NVarChar:1000"); }
            // Several subject names go into this one string; any separator between them is left to
            // the caller, since this setter only swaps null for an empty string.
            set { SetExtendedAttribute("SubjectNames_nvarchar:NVarChar:1000", (object)value == null ? "" : value); }
        }
        public DateTime CreatedTime_datetime
        {
            get { return GetDateTime("CreatedTime_datetime:DateTime:8"); }
            set { SetExtendedAttribute("CreatedTime_datetime:DateTime:8", value.ToString()); }
        }
    }
}
