/*
 * Runs SQL command text against SQL Server through the connectin wrapper. Each method rewrites
 * some Arabic-script letters in the text, takes a connection from the wrapper, opens it, executes
 * and closes it. The Doing overloads execute without reading rows. The Doing_WithScop overloads
 * add an identity query to the same batch and return the new key. The parameterless and ServerName
 * overloads create and dispose their own wrapper, while the connectin overload uses the caller's.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Create_Properties
{
   /// <summary>
   /// The class has no fields, so one instance can serve any number of calls.
   /// </summary>
   public  class IDU
    {  
       public bool Doing(String command)
       {
           using (SqlCommand CMDD = new SqlCommand())
           {
               using (connectin con = new connectin())
               {
                   CMDD.Connection = con.returned();
                   // The replacements apply to the whole command, literals and identifiers alike,
                   // turning Arabic yeh and kaf into their Persian forms.
                   CMDD.CommandText = command.Replace("ي", "ی").Replace("گ", "گ").Replace("ك", "ک").Replace("ك", "ک").Replace("ي", "ی");
                   con.open();
                   var returns = CMDD.ExecuteNonQuery();
                   con.close();
                   return returns != null;
               }
           }
       }

       public bool Doing(String command, connectin CN)
       {
           using (SqlCommand CMDD = new SqlCommand())
           {
               // There is no using block here, so CN stays owned by the caller: this method opens
               // and closes it but never disposes it.
               connectin con = CN;
               CMDD.Connection = con.returned();
               CMDD.CommandText = command.Replace("ي", "ی").Replace("گ", "گ").Replace("ك", "ک").Replace("ك", "ک").Replace("ي", "ی");
               con.open();

               var returns = CMDD.ExecuteNonQuery();
               con.close();
               return returns != null;
           }
       }


       public bool Doing(String command, String ServerName)
       {
           using (SqlCommand CMDD = new SqlCommand())
           {
               // The wrapper is built from ServerName; otherwise this matches the parameterless
               // overload.
               using (connectin con = new connectin(ServerName))
               {
                   CMDD.Connection = con.returned();
                   CMDD.CommandText = command.Replace("ي", "ی").Replace("گ", "گ").Replace("ك", "ک").Replace("ك", "ک").Replace("ي", "ی");
                   con.open();
                   var returns = CMDD.ExecuteNonQuery();
                   con.close();
                   return returns != null;
               }
           }
       }

       public int Doing_WithScop(String command)
       {
           using (SqlCommand CMDD = new SqlCommand())
           {
               // -1 is the failure result and is what comes back when open or execution throws.
               int returns=-1;
               using (connectin con = new connectin())
               {

                   CMDD.Connection = con.returned();
                   CMDD.CommandText = command.Replace("ي", "ی").Replace("گ", "گ").Replace("ك", "ک").Replace("ك", "ک").Replace("ي", "ی");
                   try
                   {
                       con.open();
                       // SCOPE_IDENTITY() sees only its own batch: ask for it in the insert's batch.
                       CMDD.CommandText += "\nselect SCOPE_IDENTITY() ";
                       try
                       {
                           // For example, "insert into T(a) values(1)" becomes that text plus
                           // "\nselect SCOPE_IDENTITY() ", and a new identity of 42 returns 42.
                           // When no identity is generated, the scalar is DBNull, Convert.ToInt32
                           // throws and -1 is returned.
                           returns = Convert.ToInt32(CMDD.ExecuteScalar());
                       }
                       catch
                       {
                           returns = -1;
                       }
                       // The inner catch swallows failures, so this close still runs after a
                       // failed execution.
                       con.close();
                   }
                   catch
                   {
                   }
               }
               return returns;
           }
       }


       public int Doing_WithScop(String command, String ServerName)
       {
           using (SqlCommand CMDD = new SqlCommand())
           {
               int returns = -1;
               // This follows the same steps as the other Doing_WithScop, with the wrapper built
               // from ServerName.
               using (connectin con = new connectin(ServerName))
               {
                   CMDD.Connection = con.returned();

                   CMDD.CommandText = command.Replace("ي", "ی").Replace("گ", "گ").Replace("ك", "ک").Replace("ك", "ک").Replace("ي", "ی");
                   try
                   {
                       con.open();

                       // SCOPE_IDENTITY() sees only its own batch: ask for it in the insert's batch.
                       CMDD.CommandText += "\nselect SCOPE_IDENTITY() ";
                       try
                       {
                           returns = Convert.ToInt32(CMDD.ExecuteScalar());
                       }
                       catch
                       {
                           returns = -1;
                       }
                       con.close();
                   }
                   catch 
                   {
                   }
               }
               return returns;
           }
       }
    }
}
