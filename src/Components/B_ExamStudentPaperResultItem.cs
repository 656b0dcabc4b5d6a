/*
 * Holds one per-category score line of a student's paper result, using the same keyed-string
 * scheme: setters turn values into strings for the inherited attributes, and getters read them
 * back as typed values. Its fields carry exercise, paper category, student, paper and paper result
 * IDs, plus a category name and index, a question type, a score and a creation time.
 */
using System;

namespace Ixdarix.WebBase.Components
{
    [Serializable]
    public class B_ExamStudentPaperResultItem: ExtendedAttribute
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
        public long PaperCategoryID_bigint
        {
            get { return GetInt64("PaperCategoryID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("PaperCategoryID_bigint:BigInt:8", value.ToString()); }
        }
        public long StudentID_bigint
        {
            get { return GetInt64("StudentID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("StudentID_bigint:BigInt:8", value.ToString()); }
        }
        public string PaperCategory_nvarchar
        {
            get { return GetExtendedAttribute("PaperCategory_nvarchar:NVarChar:100"); }
            set { SetExtendedAttribute("PaperCategory_nvarchar:NVarChar:100", (object)value == null ? "" : value); }
        }
        public int PaperCategoryIndex_int
        {
            get { return GetInt32("PaperCategoryIndex_int:Int:4"); }
            // The index is stored as decimal digits with no range check, so 0 and negative values
            // are kept as given.
            set { SetExtendedAttribute("PaperCategoryIndex_int:Int:4", value.ToString()); }
        }
        public string QuestionType_nvarchar
        {
            get { return GetExtendedAttribute("QuestionType_nvarchar:NVarChar:100"); }
            set { SetExtendedAttribute("QuestionType_nvarchar:NVarChar:100", (object)value == null ? "" : value); }
        }
        public long PaperID_bigint
        {
            get { return GetInt64("PaperID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("PaperID_bigint:BigInt:8", value.ToString()); }
        }
        public long PaperResultID_bint
        {
            // The key keeps the property's own spelling, PaperResultID_bint, with the type tag
            // BigInt; a value stored under this key is found only through this exact literal.
            get { return GetInt64("PaperResultID_bint:BigInt:8"); }
            set { SetExtendedAttribute("PaperResultID_bint:BigInt:8", value.ToString()); }
        }
        public double TotalScore_money
        {
            get { return GetDouble("TotalScore_money:Float:8"); }
            // TotalScore_money is a double whose key carries the tag Float:8; the suffix in the
            // name plays no part in how the value is stored.
            set { SetExtendedAttribute("TotalScore_money:Float:8", value.ToString()); }
        }
        public DateTime CreatedTime_datetime
        {
            get { return GetDateTime("CreatedTime_datetime:DateTime:8"); }
            set { SetExtendedAttribute("CreatedTime_datetime:DateTime:8", value.ToString()); }
        }
    }
}
