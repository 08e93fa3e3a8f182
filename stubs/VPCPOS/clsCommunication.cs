// Stands in for VPCPOS.clsCommunication, the link settings of the Mabna Card PC-POS library.
// It only holds the settings; no terminal is reached.
namespace VPCPOS
{
    public class clsCommunication
    {
        public int ConnType { get; set; }
        public string IPAddress { get; set; }
        public int IPPort { get; set; }
        public int TimeOut { get; set; }
    }
}
