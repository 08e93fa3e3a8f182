/*
 * Holds one constants record as a plain property bag. It has seven private fields, each read and
 * written through a get/set property with no checks. The constructor starts both ids at zero,
 * every string at an empty string and the flag at false.
 */
namespace RalroLor.DataClasses{
public class cls_dtbSyConstants{
    private int  mdcid;
    private string mvcName;
    private string mvcCode;
    /// <summary>
    /// Zero is only the constructor default; the class never checks that this id names an existing
    /// record.
    /// </summary>
    private int  mdcidParent;
    private bool mbEnable;
    private string mvcField_1;
    private string mvcField_2;

    /// <summary>
    /// Sets values through the setters, so on a new instance no string property is null until a
    /// caller assigns null.
    /// </summary>
    public cls_dtbSyConstants(){
            dcid=0;
            vcName="";
            vcCode="";
            dcidParent=0;
            bEnable=false;
            vcField_1="";
            vcField_2="";

        }

        public int dcid
        {
            get { return mdcid; }
            set { mdcid=value; }
        }
        public string vcName
        {
            get { return mvcName; }
            set { mvcName=value; }
        }
        public string vcCode
        {
            get { return mvcCode; }
            set { mvcCode=value; }
        }
        public int dcidParent
        {
            get { return mdcidParent; }
            set { mdcidParent=value; }
        }
        public bool bEnable
        {
            get { return mbEnable; }
            set { mbEnable=value; }
        }
        public string vcField_1
        {
            get { return mvcField_1; }
            set { mvcField_1=value; }
        }
        public string vcField_2
        {
            get { return mvcField_2; }
            set { mvcField_2=value; }
        }

    }
}
