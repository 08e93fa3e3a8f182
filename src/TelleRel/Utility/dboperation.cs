/*
 * Wraps one SqlConnection and one SqlCommand for running queries against SQL Server. A caller
 * constructs an instance, fills in objcmd's text and parameters, then calls executeQuery,
 * executeQuery_WithScope or filldata. Each of these opens the connection if it is closed and
 * closes it in finally, so the connection does not stay open between those calls. Errors are
 * rethrown as plain exceptions with the method name appended to the message.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Create_Properties;

namespace TelleRel.Utility
{
    public class dboperation
    {
        public SqlCommand objcmd;
        SqlConnection connection;
        SqlDataAdapter objda;
        DataSet dataset;
        /// <summary>
        /// Static, so each constructor call overwrites the one value seen by all instances.
        /// </summary>
        public static string Connstr;
        Create_Properties.connectin objcone = new connectin();

        /// <summary>
        /// The command runs against cstr, while the static Connstr is still refreshed from objcone.
        /// </summary>
        public dboperation(string cstr)
        {
            Connstr = objcone.returned().ConnectionString;
            try
            {
                this.objcmd = new SqlCommand();
                this.connection = new SqlConnection(cstr);
                this.objcmd.Connection = this.connection;
            }
            catch (Exception ex)
            {
                throw (new Exception(ex.Message + "dboperation.Constructor()"));
            }
        }
        public dboperation()
        {
            Connstr = objcone.returned().ConnectionString;
            try
            {
                this.objcmd = new SqlCommand();
                this.connection = new SqlConnection(Connstr);
                this.objcmd.Connection = this.connection;
            }
            catch (Exception ex)
            {
                throw (new Exception(ex.Message + "dboperation.Constructor()"));
            }
        }

        public SqlConnection getConnection()
        {
            return (this.connection);
        }
        /// <summary>
        /// Leaves the connection open; the next execute or fill call closes it afterwards.
        /// </summary>
        public void openConnection()
        {
            try
            {
                this.connection.Open();
            }
            catch (Exception ex)
            {
                throw (new Exception(ex.Message + " dboperation.OpenConnection()"));
            }
        }

        public void executeQuery()
        {
            try
            {
                if (this.connection.State == ConnectionState.Closed)
                    this.connection.Open();

                this.objcmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw (new Exception(ex.Message + "dboperation.executequery()"));
            }
            finally
            {
                this.connection.Close();
            }
        }
        /// <summary>
        /// Returns the first cell of the first result table parsed as an int, or -1 when that table
        /// has no rows; a cell that does not parse throws and is rethrown with the method name.
        /// </summary>
        public int executeQuery_WithScope()
        {
            try
            {
                if (this.connection.State == ConnectionState.Closed)
                    this.connection.Open();
                SqlDataAdapter objda = new SqlDataAdapter(this.objcmd);
                DataSet dataset = new DataSet();
                objda.Fill(dataset);
                int intRes = -1;
                if (dataset != null && dataset.Tables[0].Rows.Count > 0)
                {
                    intRes = int.Parse(dataset.Tables[0].Rows[0][0].ToString());
                }
                return intRes;
            }
            catch (Exception ex)
            {
                throw (new Exception(ex.Message + "dboperation.executequery()"));

            }
            finally
            {
                this.connection.Close();
            }
        }
        /// <summary>
        /// Each call creates a new DataSet, stores it in the field and returns it; a command with
        /// several SELECTs fills one table per result set.
        /// </summary>
        public DataSet filldata()
        {
            try
            {
                this.objda = new SqlDataAdapter();
                this.dataset = new DataSet();
                objda.SelectCommand = this.objcmd;

                if (this.connection.State == ConnectionState.Closed)
                    this.connection.Open();

                this.objda.Fill(this.dataset);
                return (this.dataset);
            }
            catch (Exception ex)
            {
                throw (new Exception(ex.Message + "dboperation.filldata()"));
            }
            finally
            {
                this.connection.Close();
            }
        }
        /// <summary>
        /// Shows FrmConnection2 modally with key, blocking until it closes.
        /// </summary>
        public void showSelectdbForm(string key)
        {
            FrmConnection2 obj = new FrmConnection2(key);
            obj.ShowDialog();
        }
    }
}
