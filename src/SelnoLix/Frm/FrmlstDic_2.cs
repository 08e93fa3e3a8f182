using SelnoLix.Cls;

namespace SelnoLix.Frm
{
    /// <summary>The tblDictionary_2 entries of one kind (cities, banks, branches), as FrmlstDic; the treasury screens read them from there.</summary>
    public class FrmlstDic_2 : FrmlstDic
    {
        public FrmlstDic_2(ClsSyConstants.enuConstant enuDomain, string vcServerName)
            : base(enuDomain, 0, vcServerName, "tblDictionary_2")
        {
            Name = "FrmlstDic_2";
        }
    }
}
