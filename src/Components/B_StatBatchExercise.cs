/*
 * Ties a batch ID in StatBatchID_bigint to an exercise ID and a subject, and records a creation
 * time, using the same inherited keyed storage as the other classes.
 */
using System;

namespace Ixdarix.WebBase.Components
{
    [Serializable]
    public class B_StatBatchExercise: ExtendedAttribute
    {
        public long ID_bigint
        {
            get { return GetInt64("ID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString()); }
        }
        public long StatBatchID_bigint
        {
            get { return GetInt64("StatBatchID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("StatBatchID_bigint:BigInt:8", value.ToString()); }
        }
        public long ExerciseID_bigint
        {
            get { return GetInt64("ExerciseID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("ExerciseID_bigint:BigInt:8", value.ToString()); }
        }
        public long SubjectID_bigint
        {
            get { return GetInt64("SubjectID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("SubjectID_bigint:BigInt:8", value.ToString()); }
        }
        public string SubjectName_nvarchar
        {
            get { return GetExtendedAttribute("SubjectName_nvarchar:NVarChar:400"); }
            // The subject name is a copy held beside SubjectID_bigint; nothing in this class
            // derives one from the other, so a caller that changes one must change the other.
            set { SetExtendedAttribute("SubjectName_nvarchar:NVarChar:400", (object)value == null ? "" : value); }
        }
        public DateTime CreatedTime_datetime
        {
            get { return GetDateTime("CreatedTime_datetime:DateTime:8"); }
            set { SetExtendedAttribute("CreatedTime_datetime:DateTime:8", value.ToString()); }
        }
    }
}
