/*
 * Wraps one SqlConnection and one public SqlCommand per instance. Callers set up objcmd and then
 * call executeQuery, executeQuery_WithScope or filldata. Each of these opens the connection only
 * when it is Closed and closes it in its finally block. Failures are rethrown as a new Exception
 * whose message is the original text followed by a method tag.
 */
using System;using System.Data.SqlClient;using Create_Properties;
using System.Data;using TelleRel.Utility;namespace MellaVan.Utility
{
    public class dboperation
    {
        public SqlCommand objcmd;
        private connectin objcone = new connectin(clsConstant.dbKeyAttachment);
        private SqlConnection connection;
        private SqlDataAdapter objda;
        private DataSet dataset;
        /// <summary>
        /// Static, so all instances share it; every constructor overwrites it with the attachment
        /// connection string, even the one that connects with cstr.
        /// </summary>
        public static string Connstr;

        public dboperation(string cstr)
        {
            Connstr = this.objcone.returned().ConnectionString;
            try
            {
                this.objcmd = new SqlCommand();
                this.connection = new SqlConnection(cstr);
                this.objcmd.Connection = this.connection;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + "dboperation.Constructor()");
            }
        }

        public dboperation()
        {
            Connstr = this.objcone.returned().ConnectionString;
            try
            {
                this.objcmd = new SqlCommand();
                this.connection = new SqlConnection(Connstr);
                this.objcmd.Connection = this.connection;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + "dboperation.Constructor()");
            }
        }

        public SqlConnection getConnection()
        {
            return this.connection;
        }

        /// <summary>
        /// Opens without checking the state, so a second call on an open connection throws; the
        /// connection then stays open until one of the execute methods closes it.
        /// </summary>
        public void openConnection()
        {
            try
            {
                this.connection.Open();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + " dboperation.OpenConnection()");
            }
        }


        public void executeQuery()
        {
            try
            {
                // Only Closed triggers Open, so a connection already opened through openConnection
                // is reused here.
                if (this.connection.State == ConnectionState.Closed)
                    this.connection.Open();
                this.objcmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + "dboperation.executequery()");
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Fills a DataSet from objcmd and returns the first column of the first row of the first
        /// table as an int. If that cell is 42, ToString gives "42" and 42 is returned; with no
        /// rows the result is -1. A DBNull cell gives an empty string, which int.Parse rejects.
        /// </summary>
        public int executeQuery_WithScope()
        {
            try
            {
                if (connection.State == ConnectionState.Closed)
                    connection.Open();
                var adapter = new SqlDataAdapter(objcmd);
                var dsTemp = new DataSet();
              adapter.Fill(dsTemp);
                var ID = -1;
               if(dsTemp != null && dsTemp.Tables[0].Rows.Count > 0)
               ID = int.Parse( dsTemp.Tables[0].Rows[0][0].ToString());
               return ID;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + "dboperation.executequery()");
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Creates a new adapter and DataSet on each call and stores them in the fields; every
        /// result set of objcmd becomes one table of the returned DataSet.
        /// </summary>
        public DataSet filldata()
        {
            try
            {
                this.objda = new SqlDataAdapter();
                this.dataset = new DataSet();
                this.objda.SelectCommand = this.objcmd;
                if (this.connection.State == ConnectionState.Closed)
                    this.connection.Open();
                this.objda.Fill(this.dataset);
                return this.dataset;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + "dboperation.filldata()");
            }
            finally
            {
                connection.Close();
            }
        }
    }
}
