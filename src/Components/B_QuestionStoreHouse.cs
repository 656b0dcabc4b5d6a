/*
 * Holds one question entry: text for the question image, the right answer and the explanation,
 * subject and key point IDs beside their names, semester, question type, difficulty, score, option
 * and blank counts, a creator, an enable flag and a creation time. Each property converts its
 * value to a string for the inherited SetExtendedAttribute and reads it back through the typed
 * inherited getter for the same key. Each ID and its name are stored under separate keys, so they
 * can disagree unless the caller sets both.
 */
using System;

namespace Ixdarix.WebBase.Components
{
    [Serializable]
    public class B_QuestionStoreHouse: ExtendedAttribute
    {
        public long ID_bigint
        {
            get { return GetInt64("ID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString()); }
        }
        public string TitleImg_nvarchar
        {
            get { return GetExtendedAttribute("TitleImg_nvarchar:NVarChar:1000"); }
            set { SetExtendedAttribute("TitleImg_nvarchar:NVarChar:1000", (object)value == null ? "" : value); }
        }
        public string RightAnswer_nvarchar
        {
            get { return GetExtendedAttribute("RightAnswer_nvarchar:NVarChar:1000"); }
            set { SetExtendedAttribute("RightAnswer_nvarchar:NVarChar:1000", (object)value == null ? "" : value); }
        }
        public string AnswerDescription_nvarchar
        {
            get { return GetExtendedAttribute("AnswerDescription_nvarchar:NVarChar:4000"); }
            // The answer description key allows 4000, the largest size in this class, but the
            // setter itself passes a string of any length through.
            set { SetExtendedAttribute("AnswerDescription_nvarchar:NVarChar:4000", (object)value == null ? "" : value); }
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
        public int SemesterID_int
        {
            get { return GetInt32("SemesterID_int:Int:4"); }
            // SemesterID_int is an int while the other IDs in this class are long, so semester
            // values above int.MaxValue (2147483647) cannot be assigned here.
            set { SetExtendedAttribute("SemesterID_int:Int:4", value.ToString()); }
        }
        public string Semester_nvarchar
        {
            get { return GetExtendedAttribute("Semester_nvarchar:NVarChar:100"); }
            set { SetExtendedAttribute("Semester_nvarchar:NVarChar:100", (object)value == null ? "" : value); }
        }
        public string QuestionType_nvarchar
        {
            get { return GetExtendedAttribute("QuestionType_nvarchar:NVarChar:100"); }
            set { SetExtendedAttribute("QuestionType_nvarchar:NVarChar:100", (object)value == null ? "" : value); }
        }
        public int DifficultyIndex_int
        {
            get { return GetInt32("DifficultyIndex_int:Int:4"); }
            // No range is enforced on DifficultyIndex_int, OptionCount_int or BlankCount_int; a
            // count of -1 is stored as "-1".
            set { SetExtendedAttribute("DifficultyIndex_int:Int:4", value.ToString()); }
        }
        public double Score_money
        {
            get { return GetDouble("Score_money:Float:8"); }
            set { SetExtendedAttribute("Score_money:Float:8", value.ToString()); }
        }
        public string KeyPoint_nvarchar
        {
            get { return GetExtendedAttribute("KeyPoint_nvarchar:NVarChar:200"); }
            set { SetExtendedAttribute("KeyPoint_nvarchar:NVarChar:200", (object)value == null ? "" : value); }
        }
        public long KeyPointID_bigint
        {
            get { return GetInt64("KeyPointID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("KeyPointID_bigint:BigInt:8", value.ToString()); }
        }
        public int OptionCount_int
        {
            get { return GetInt32("OptionCount_int:Int:4"); }
            set { SetExtendedAttribute("OptionCount_int:Int:4", value.ToString()); }
        }
        public int BlankCount_int
        {
            get { return GetInt32("BlankCount_int:Int:4"); }
            set { SetExtendedAttribute("BlankCount_int:Int:4", value.ToString()); }
        }
        public string Creator_nvarchar
        {
            get { return GetExtendedAttribute("Creator_nvarchar:NVarChar:100"); }
            set { SetExtendedAttribute("Creator_nvarchar:NVarChar:100", (object)value == null ? "" : value); }
        }
        public bool IsEnable_bit
        {
            get { return GetBoolean("IsEnable_bit:Bit:1"); }
            // bool.ToString() yields "True" or "False", so that text, not 1 or 0, is what goes in
            // under the Bit:1 key.
            set { SetExtendedAttribute("IsEnable_bit:Bit:1", value.ToString()); }
        }
        public DateTime CreatedTime_datetime
        {
            get { return GetDateTime("CreatedTime_datetime:DateTime:8"); }
            set { SetExtendedAttribute("CreatedTime_datetime:DateTime:8", value.ToString()); }
        }
    }
}
