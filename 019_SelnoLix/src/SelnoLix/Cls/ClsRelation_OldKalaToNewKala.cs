using System;
using System.Data;
using System.Data.SqlClient;
using Create_Properties;

namespace SelnoLix.Cls
{
    public class ClsRelation_OldKalaToNewKala
    {
    }
}
