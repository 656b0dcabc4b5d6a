/*
 * Holds one exam's statistics for one class: exercise, school, class, paper and subject IDs with
 * their names, the exam time and semester, total, pass, average, max and min scores, joined and
 * class student counts, a score rank and a creation time. Each property stores text through the
 * inherited SetExtendedAttribute under a name:type:size key and reads it back through the typed
 * inherited getter for that key. Two DateTime values, ExamTime_datetime and Created_datetime, are
 * kept under separate keys.
 */
using System;

namespace Ixdarix.WebBase.Components
{
    [Serializable]
    public class B_StatExamClassResult: ExtendedAttribute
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
        public string ExerciseName_nvarchar
        {
            get { return GetExtendedAttribute("ExerciseName_nvarchar:NVarChar:200"); }
            set { SetExtendedAttribute("ExerciseName_nvarchar:NVarChar:200", (object)value == null ? "" : value); }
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
            set { SetExtendedAttribute("ClassName_nvarchar:NVarChar:100", (object)value == null ? "" : value); }
        }
        public long PaperID_bigint
        {
            get { return GetInt64("PaperID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("PaperID_bigint:BigInt:8", value.ToString()); }
        }
        public long SubjectID_bigint
        {
            get { return GetInt64("SubjectID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("SubjectID_bigint:BigInt:8", value.ToString()); }
        }
        public string SubjectName_nvarchar
        {
            get { return GetExtendedAttribute("SubjectName_nvarchar:NVarChar:100"); }
            set { SetExtendedAttribute("SubjectName_nvarchar:NVarChar:100", (object)value == null ? "" : value); }
        }
        public DateTime ExamTime_datetime
        {
            get { return GetDateTime("ExamTime_datetime:DateTime:8"); }
            // Like every DateTime here, the exam time is written by the culture-dependent
            // ToString(), whose default general pattern carries no fractions of a second.
            set { SetExtendedAttribute("ExamTime_datetime:DateTime:8", value.ToString()); }
        }
        public int SemesterID_int
        {
            get { return GetInt32("SemesterID_int:Int:4"); }
            set { SetExtendedAttribute("SemesterID_int:Int:4", value.ToString()); }
        }
        public string Semester_nvarchar
        {
            get { return GetExtendedAttribute("Semester_nvarchar:NVarChar:100"); }
            set { SetExtendedAttribute("Semester_nvarchar:NVarChar:100", (object)value == null ? "" : value); }
        }
        public double TotalScore_money
        {
            get { return GetDouble("TotalScore_money:Float:8"); }
            set { SetExtendedAttribute("TotalScore_money:Float:8", value.ToString()); }
        }
        public double PassScore_money
        {
            get { return GetDouble("PassScore_money:Float:8"); }
            set { SetExtendedAttribute("PassScore_money:Float:8", value.ToString()); }
        }
        public double AvgScore_money
        {
            get { return GetDouble("AvgScore_money:Float:8"); }
            // The average is not computed from JoinStudentCount_int or any other field; whatever
            // double is assigned is what is stored.
            set { SetExtendedAttribute("AvgScore_money:Float:8", value.ToString()); }
        }
        public double MaxScore_money
        {
            get { return GetDouble("MaxScore_money:Float:8"); }
            set { SetExtendedAttribute("MaxScore_money:Float:8", value.ToString()); }
        }
        public double MinScore_money
        {
            get { return GetDouble("MinScore_money:Float:8"); }
            set { SetExtendedAttribute("MinScore_money:Float:8", value.ToString()); }
        }
        public int JoinStudentCount_int
        {
            get { return GetInt32("JoinStudentCount_int:Int:4"); }
            // The two counts are separate ints, and nothing checks that the joined count is at
            // most the class count; 18 joined out of 20 is stored as "18" and "20".
            set { SetExtendedAttribute("JoinStudentCount_int:Int:4", value.ToString()); }
        }
        public int ClassStudentCount_int
        {
            get { return GetInt32("ClassStudentCount_int:Int:4"); }
            set { SetExtendedAttribute("ClassStudentCount_int:Int:4", value.ToString()); }
        }
        public int ScoreRank_int
        {
            get { return GetInt32("ScoreRank_int:Int:4"); }
            // The rank has no range check, so 0 and negative ranks are stored as given.
            set { SetExtendedAttribute("ScoreRank_int:Int:4", value.ToString()); }
        }
        public DateTime Created_datetime
        {
            get { return GetDateTime("Created_datetime:DateTime:8"); }
            // This key is Created_datetime, not the CreatedTime_datetime used by the other classes
            // here, so any code that looks attributes up by key must use this spelling.
            set { SetExtendedAttribute("Created_datetime:DateTime:8", value.ToString()); }
        }
    }
}
