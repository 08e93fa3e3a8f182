using System;
using System.Data;
using System.Data.SqlClient;
using Create_Properties;

namespace SelnoLix.Cls
{
    public partial class ClsSale
    {
        public class ClsSaleBody
        {
        }
    }
}
