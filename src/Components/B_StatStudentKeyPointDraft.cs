/*
 * Holds one per-question row for a student in an exercise: exercise, student, question, key point
 * and class IDs, the key point text, a difficulty index, the flags IsRight_bit and IsStat_bit, and
 * a creation time. Each value is stored as a string through the inherited SetExtendedAttribute and
 * read back by the typed inherited getter under the same key.
 */
using System;

namespace Ixdarix.WebBase.Components
{
    [Serializable]
    public class B_StatStudentKeyPointDraft: ExtendedAttribute
    {
        public long ID_bigint
        {
            get { return GetInt64("ID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString()); }
        }
        public long ExerciseID_bigint
        {
            get { return GetInt64("ExerciseID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("ExerciseID_bigint:BigInt:8", value.ToString()); }
        }
        public long StudentID_bigint
        {
            get { return GetInt64("StudentID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("StudentID_bigint:BigInt:8", value.ToString()); }
        }
        public long QustionID_bigint
        {
            // The key keeps the spelling QustionID_bigint exactly as the property does, and any
            // code that reads this attribute by key must match it.
            get { return GetInt64("QustionID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("QustionID_bigint:BigInt:8", value.ToString()); }
        }
        public long KeyPointID_bigint
        {
            get { return GetInt64("KeyPointID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("KeyPointID_bigint:BigInt:8", value.ToString()); }
        }
        public long ClassID_bigint
        {
            get { return GetInt64("ClassID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("ClassID_bigint:BigInt:8", value.ToString()); }
        }
        public string KeyPoint_nvarchar
        {
            get { return GetExtendedAttribute("KeyPoint_nvarchar:NVarChar:100"); }
            set { SetExtendedAttribute("KeyPoint_nvarchar:NVarChar:100", (object)value == null ? "" : value); }
        }
        public int DifficultyIndex_int
        {
            get { return GetInt32("DifficultyIndex_int:Int:4"); }
            set { SetExtendedAttribute("DifficultyIndex_int:Int:4", value.ToString()); }
        }
        public bool IsRight_bit
        {
            get { return GetBoolean("IsRight_bit:Bit:1"); }
            // Each flag has its own Bit:1 key, so setting IsRight_bit never changes IsStat_bit,
            // and GetBoolean reads each one back separately.
            set { SetExtendedAttribute("IsRight_bit:Bit:1", value.ToString()); }
        }
        public bool IsStat_bit
        {
            get { return GetBoolean("IsStat_bit:Bit:1"); }
            set { SetExtendedAttribute("IsStat_bit:Bit:1", value.ToString()); }
        }
        public DateTime CreatedTime_datetime
        {
            get { return GetDateTime("CreatedTime_datetime:DateTime:8"); }
            set { SetExtendedAttribute("CreatedTime_datetime:DateTime:8", value.ToString()); }
        }
    }
}
