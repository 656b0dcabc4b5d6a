/*
 * Holds a student's standing on one key point within an exercise: student, class, subject and key
 * point IDs with their names, a question count, a double UnderstandingValue_money with a text
 * description, and a creation time. All values go to the inherited SetExtendedAttribute as strings
 * and come back through the typed inherited getter for the same key.
 */
using System;

namespace Ixdarix.WebBase.Components
{
    [Serializable]
    public class B_StatStudentKeyPoint: ExtendedAttribute
    {
        public long ID_bigint
        {
            get { return GetInt64("ID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString()); }
        }
        public string StudentName_nvarchar
        {
            get { return GetExtendedAttribute("StudentName_nvarchar:NVarChar:100"); }
            // The student name key allows 100 here, against 200 in B_FlowClassStudent, and this
            // setter truncates nothing.
            set { SetExtendedAttribute("StudentName_nvarchar:NVarChar:100", (object)value == null ? "" : value); }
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
        public long ClassID_bigint
        {
            get { return GetInt64("ClassID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("ClassID_bigint:BigInt:8", value.ToString()); }
        }
        public long KeyPointID_bigint
        {
            get { return GetInt64("KeyPointID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("KeyPointID_bigint:BigInt:8", value.ToString()); }
        }
        public long SubjectID_bigint
        {
            get { return GetInt64("SubjectID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("SubjectID_bigint:BigInt:8", value.ToString()); }
        }
        public string SubjectName_nvarchar
        {
            get { return GetExtendedAttribute("SubjectName_nvarchar:NVarChar:400"); }
            set { SetExtendedAttribute("SubjectName_nvarchar:NVarChar:400", (object)value == null ? "" : value); }
        }
        public int QuestionCount_int
        {
            get { return GetInt32("QuestionCount_int:Int:4"); }
            // The question count is stored as given; it is not tallied from any other record here.
            set { SetExtendedAttribute("QuestionCount_int:Int:4", value.ToString()); }
        }
        public string ClassName_nvarchar
        {
            get { return GetExtendedAttribute("ClassName_nvarchar:NVarChar:100"); }
            set { SetExtendedAttribute("ClassName_nvarchar:NVarChar:100", (object)value == null ? "" : value); }
        }
        public string KeyPoint_nvarchar
        {
            get { return GetExtendedAttribute("KeyPoint_nvarchar:NVarChar:100"); }
            set { SetExtendedAttribute("KeyPoint_nvarchar:NVarChar:100", (object)value == null ? "" : value); }
        }
        public double UnderstandingValue_money
        {
            get { return GetDouble("UnderstandingValue_money:Float:8"); }
            // No range is enforced on the understanding value; 0.75 is stored as "0.75" or "0,75",
            // depending on the current culture's decimal separator.
            set { SetExtendedAttribute("UnderstandingValue_money:Float:8", value.ToString()); }
        }
        public string UnderstandingDescription_nvarchar
        {
            get { return GetExtendedAttribute("UnderstandingDescription_nvarchar:NVarChar:100"); }
            // The description is set separately and is not derived from UnderstandingValue_money,
            // so the two can disagree unless the caller sets both.
            set { SetExtendedAttribute("UnderstandingDescription_nvarchar:NVarChar:100", (object)value == null ? "" : value); }
        }
        public DateTime CreatedTime_datetime
        {
            get { return GetDateTime("CreatedTime_datetime:DateTime:8"); }
            set { SetExtendedAttribute("CreatedTime_datetime:DateTime:8", value.ToString()); }
        }
    }
}
