/*
 * Holds one statistics row for a class and subject within a batch and exercise: average, total,
 * pass, max and min scores, a batch total, subject and total ranks, and a creation time. Scores
 * are doubles and ranks are ints, each turned into a string for the inherited SetExtendedAttribute
 * and read back by GetDouble or GetInt32 under the same key. None of the values are computed here;
 * whatever a caller assigns is what is stored.
 */
using System;

namespace Ixdarix.WebBase.Components
{
    [Serializable]
    public class B_StatBatchStatResult: ExtendedAttribute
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
        public long ClassID_bigint
        {
            get { return GetInt64("ClassID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("ClassID_bigint:BigInt:8", value.ToString()); }
        }
        public string ClassName_nvarchar
        {
            get { return GetExtendedAttribute("ClassName_nvarchar:NVarChar:200"); }
            set { SetExtendedAttribute("ClassName_nvarchar:NVarChar:200", (object)value == null ? "" : value); }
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
        public long ExerciseID_bigint
        {
            get { return GetInt64("ExerciseID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("ExerciseID_bigint:BigInt:8", value.ToString()); }
        }
        public double AvgScore_money
        {
            get { return GetDouble("AvgScore_money:Float:8"); }
            // The average is stored as given and is not derived from the other scores; for
            // example, 78.25 goes in as "78.25" or as "78,25", depending on the current culture.
            set { SetExtendedAttribute("AvgScore_money:Float:8", value.ToString()); }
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
        /// <summary>
        /// Nothing here checks that MinScore_money is at most MaxScore_money, or that either one is
        /// within TotalScore_money.
        /// </summary>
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
        public double BatchTotalScore_money
        {
            get { return GetDouble("BatchTotalScore_money:Float:8"); }
            // BatchTotalScore_money and TotalScore_money use separate keys, so setting one leaves
            // the other unchanged.
            set { SetExtendedAttribute("BatchTotalScore_money:Float:8", value.ToString()); }
        }
        public int SubjectRank_int
        {
            get { return GetInt32("SubjectRank_int:Int:4"); }
            set { SetExtendedAttribute("SubjectRank_int:Int:4", value.ToString()); }
        }
        public int TotalRank_int
        {
            get { return GetInt32("TotalRank_int:Int:4"); }
            // SubjectRank_int and TotalRank_int are independent ints; a rank of 1 is stored as
            // "1".
            set { SetExtendedAttribute("TotalRank_int:Int:4", value.ToString()); }
        }
        public DateTime CreatedTime_datetime
        {
            get { return GetDateTime("CreatedTime_datetime:DateTime:8"); }
            set { SetExtendedAttribute("CreatedTime_datetime:DateTime:8", value.ToString()); }
        }
    }
}
