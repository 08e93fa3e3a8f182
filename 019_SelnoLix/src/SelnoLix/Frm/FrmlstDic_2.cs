using SelnoLix.Cls;

namespace SelnoLix.Frm
{
    /// <summary>The dictionary entries of one kind with no parent entry (cities, banks, branches), as FrmlstDic.</summary>
    public class FrmlstDic_2 : FrmlstDic
    {
        public FrmlstDic_2(ClsSyConstants.enuConstant enuDomain, string vcServerName)
            : base(enuDomain, 0, vcServerName)
        {
            Name = "FrmlstDic_2";
        }
    }
}
