// Stand-in for the member service's member-level operations of the level editor (see README): the
// member levels (mClass).
using System;

namespace FRTClient.WebClass
{
    public partial class WebClassSoapClient
    {
        /// <summary>
        /// True when the level code of that type is already taken.
        /// </summary>
        public bool CheckClass(SoapHeader h, string ClassCode, string ClassType)
        {
            return CheckClassExit(h, ClassType, ClassCode);
        }

        /// <summary>
        /// True when no level has that level number yet.
        /// </summary>
        public bool CheckClassLeavel(SoapHeader h, int ClassLevel)
        {
            return Convert.ToInt32(Db.Scalar("select count(*) from mClass where ClassLevel=@p0", ClassLevel)) == 0;
        }

        /// <summary>
        /// True when the level of that type and code exists.
        /// </summary>
        public bool CheckClassExit(SoapHeader h, string ClassType, string ClassCode)
        {
            return Convert.ToInt32(Db.Scalar("select count(*) from mClass where ClassType=@p0 and ClassCode=@p1", ClassType, ClassCode)) > 0;
        }

        public bool Insert(SoapHeader h, string ClassType, string ClassCode, string ClassName, string ClassEName, int ClassLevel, double ClassFactor,
            double ClassPoint, double Fee0, double Fee1, double Fee2, double Fee3, double Fee4, double Fee5, int BonusPoint, int Preferential,
            int Award, string Remarks)
        {
            return Db.Execute("insert into mClass (ClassType, ClassCode, ClassName, ClassEName, ClassLevel, ClassFactor, ClassPoint, ClassFee0,"
                + " ClassFee1, ClassFee2, ClassFee3, ClassFee4, ClassFee5, ClassBonusPoint, ClassPreferential, ClassAward, ClassRemarks)"
                + " values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16)",
                ClassType, ClassCode, ClassName, ClassEName, ClassLevel, ClassFactor, ClassPoint, Fee0, Fee1, Fee2, Fee3, Fee4, Fee5,
                BonusPoint, Preferential, Award, Remarks) == 1;
        }

        /// <summary>
        /// Updates the level of type OldType and code OldCode, which may get a new type and code.
        /// </summary>
        public bool Update(SoapHeader h, string ClassType, string ClassCode, string OldType, string OldCode, string ClassName, string ClassEName,
            int ClassLevel, double ClassFactor, double ClassPoint, double Fee0, double Fee1, double Fee2, double Fee3, double Fee4, double Fee5,
            int BonusPoint, int Preferential, int Award, string Remarks)
        {
            return Db.Execute("update mClass set ClassType=@p0, ClassCode=@p1, ClassName=@p2, ClassEName=@p3, ClassLevel=@p4, ClassFactor=@p5,"
                + " ClassPoint=@p6, ClassFee0=@p7, ClassFee1=@p8, ClassFee2=@p9, ClassFee3=@p10, ClassFee4=@p11, ClassFee5=@p12,"
                + " ClassBonusPoint=@p13, ClassPreferential=@p14, ClassAward=@p15, ClassRemarks=@p16 where ClassType=@p17 and ClassCode=@p18",
                ClassType, ClassCode, ClassName, ClassEName, ClassLevel, ClassFactor, ClassPoint, Fee0, Fee1, Fee2, Fee3, Fee4, Fee5,
                BonusPoint, Preferential, Award, Remarks, OldType, OldCode) > 0;
        }
    }
}
