/*
 * Keeps a student's result on one paper as typed properties with no fields of their own. Each
 * setter turns its value into a string and passes it to the inherited SetExtendedAttribute under a
 * key built as name:type tag:size. Each getter reads that same key back through the matching
 * inherited getter: GetInt64, GetDouble, GetInt32 or GetDateTime, or GetExtendedAttribute for
 * text. All state goes through those inherited calls, so the properties can be set and read in any
 * order.
 */
using System;

namespace Ixdarix.WebBase.Components
{
    [Serializable]
    public class B_ExamStudentPaperResult: ExtendedAttribute
    {
        public long ID_bigint
        {
            get { return GetInt64("ID_bigint:BigInt:8"); }
            // The getter and setter share one key literal; editing it in only one accessor makes
            // the getter look up a key that the setter never writes.
            set { SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString()); }
        }
        public long ExerciseID_bigint
        {
            get { return GetInt64("ExerciseID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("ExerciseID_bigint:BigInt:8", value.ToString()); }
        }
        public long SchoolID_bigint
        {
            get { return GetInt64("SchoolID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("SchoolID_bigint:BigInt:8", value.ToString()); }
        }
        public long ClassID_bigint
        {
            get { return GetInt64("ClassID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("ClassID_bigint:BigInt:8", value.ToString()); }
        }
        public string ClassName_nvarchar
        {
            get { return GetExtendedAttribute("ClassName_nvarchar:NVarChar:100"); }
            // A null class name is passed on as an empty string, and nothing checks its length
            // against the 100 in the key.
            set { SetExtendedAttribute("ClassName_nvarchar:NVarChar:100", (object)value == null ? "" : value); }
        }
        public long StudentID_bigint
        {
            get { return GetInt64("StudentID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("StudentID_bigint:BigInt:8", value.ToString()); }
        }
        public string StudentName_nvarchar
        {
            get { return GetExtendedAttribute("StudentName_nvarchar:NVarChar:200"); }
            set { SetExtendedAttribute("StudentName_nvarchar:NVarChar:200", (object)value == null ? "" : value); }
        }
        public long PaperID_bigint
        {
            get { return GetInt64("PaperID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("PaperID_bigint:BigInt:8", value.ToString()); }
        }
        public string PagerTitle_nvarchar
        {
            get { return GetExtendedAttribute("PagerTitle_nvarchar:NVarChar:1000"); }
            set { SetExtendedAttribute("PagerTitle_nvarchar:NVarChar:1000", (object)value == null ? "" : value); }
        }
        public double TotalScore_money
        {
            get { return GetDouble("TotalScore_money:Float:8"); }
            // ToString() formats with the current culture, so a score of 95.5 is stored as "95.5"
            // where the decimal separator is a period and as "95,5" where it is a comma.
            set { SetExtendedAttribute("TotalScore_money:Float:8", value.ToString()); }
        }
        public double StudentScore_money
        {
            get { return GetDouble("StudentScore_money:Float:8"); }
            set { SetExtendedAttribute("StudentScore_money:Float:8", value.ToString()); }
        }
        public int ClassRank_int
        {
            get { return GetInt32("ClassRank_int:Int:4"); }
            set { SetExtendedAttribute("ClassRank_int:Int:4", value.ToString()); }
        }
        public int GradeRank_int
        {
            get { return GetInt32("GradeRank_int:Int:4"); }
            set { SetExtendedAttribute("GradeRank_int:Int:4", value.ToString()); }
        }
        public DateTime CreatedTime_datetime
        {
            get { return GetDateTime("CreatedTime_datetime:DateTime:8"); }
            // DateTime.ToString() with no arguments writes the current culture's short date and
            // long time pattern, so the stored text depends on that culture.
            set { SetExtendedAttribute("CreatedTime_datetime:DateTime:8", value.ToString()); }
        }
    }
}
