/*
 * Turns a table name into the text of a C# data-access class and copies it to the clipboard. A
 * button handler queries the SQL Server catalog for the table's columns into a shared DataSet.
 * Create_Properties then walks those rows once, writing a private field and public property per
 * column while building the generated Write (insert or update), Select_All, Fill and Delete
 * methods. Kind maps each catalog type id to the C# type name used in the output. The other
 * handlers open a connection dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ZARA;

namespace Create_Properties
{
    public partial class FrmCreateClass : ZARAForm 
    {
         /// <summary>
         /// Column metadata from the last query, shared between btn_Create, which fills it, and
         /// Create_Properties, which reads it.
         /// </summary>
         private DataSet ds;
         /// <summary>
         /// Query helper whose selected method runs SQL and returns a DataSet or null.
         /// </summary>
         select objs = new select();
         public FrmCreateClass()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clears the output, loads one row per column of the named table, then generates the class
        /// text.
        /// </summary>
        private void btn_Create(object sender, EventArgs e)
        {
            txtResult.Clear();
            // Single quotes in the typed name are doubled so the name stays one T-SQL string
            // literal. The left join to extended properties keeps columns that have no
            // MS_Description.
            string SQLCommand = @"DECLARE @TableName AS NVARCHAR(MAX) = '" + txt_vcName.Text.Replace("'", "''") + @"' 
SELECT st.name [Table], 
       sc.system_type_id, 
       sc.is_identity, 
       sc.name, 
       sc.name [Column], 
       sep.value [Description] 
FROM   sys.tables st 
       INNER JOIN sys.columns sc 
            ON  st.object_id = sc.object_id 
       LEFT JOIN sys.extended_properties sep 
            ON  st.object_id = sep.major_id 
            AND sc.column_id = sep.minor_id 
            AND sep.name = 'MS_Description' 
WHERE  st.name = @TableName";
            ds = objs.selected(SQLCommand);
            // When the table is missing or has no columns, a message box is shown.
            // Create_Properties is still called, and its own check makes it write nothing.
            if(ds==null || ds.Tables[0].Rows.Count==0)
            {
                MessageBox.Show("جدول وجود ندارد");
            }
            Create_Properties();
        }

        /// <summary>
        /// Builds every generated member in one pass over the column rows. The SQL pieces are built
        /// as text that becomes C# string concatenation. Each piece ends with a separator that is
        /// cut off after the loop.
        /// </summary>
        private void Create_Properties()
        {
            if (ds != null && ds.Tables[0].Rows.Count != 0)
            {
                // Generated members use obji for writes and objs for reads, so these two helper
                // instances are emitted first.
                txtResult.Text += " IDU obji = new IDU();\r\n";
                txtResult.Text += " select objs = new select();\r\n";
                // Start of the generated Fill body. It loads the row whose dcid matches, and each
                // column later adds one assignment from dt.Rows[0].
                string Fill = "DataTable dt = null; \r string sql=\" Select * from [" + txt_vcName.Text + "] where dcid=\"+dcid;\r";
                Fill += " DataSet ds= objs.selected(sql);\r";
                Fill += " if(ds!=null)\r";
                Fill += "{\r";
                Fill += "dt=ds.Tables[0];\r";
                Fill += "}\r";

                Fill += "if(dt!=null && dt.Rows.Count!=0)\r";
                Fill += "{\r";

                // UPDATE, Insert and Values collect the generated SET list, the column list and
                // the VALUES list, one entry per non-identity column.
                string UPDATE = "UPDATE [" + txt_vcName.Text + "] SET \"+\r";
                string Insert = "Insert Into[" + txt_vcName.Text + "] (\"+\r";
                string Values = "\" Values('\"+";
                txtResult.Text += "      #region Properties\r";
                // Takes the identity column's name for the WHERE clause of the generated UPDATE
                // and Delete. It stays empty if the table has none.
                string dcid = string.Empty;
                // Records whether the last non-identity column was a date type. The trimming after
                // the loop depends on it.
                bool lastDate = false;
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // Row fields come back as objects, so the type id is read through ToString and
                    // int.Parse.
                    string Kinds = Kind(int.Parse(ds.Tables[0].Rows[i]["system_type_id"].ToString()));
                    string Expers = ds.Tables[0].Rows[i]["name"].ToString();
                    string VarName = string.Empty;
                    // The ids 40 and 61 are the ones Kind maps to DateTime?. These fields start as
                    // null so Fill can keep null for empty values.
                    if (ds.Tables[0].Rows[i]["system_type_id"].ToString() == "40" || ds.Tables[0].Rows[i]["system_type_id"].ToString() == "61")
                    { 
                        VarName = "private " + Kinds + " _" + Expers + "=null;";
                    }
                    else
                    {
                        VarName = "private " + Kinds + " _" + Expers + ";";

                    }
                    // Identity columns are left out of INSERT and UPDATE, because the database
                    // supplies their values.
                    if (!Convert.ToBoolean(ds.Tables[0].Rows[i]["is_identity"].ToString()))
                    {
                        // Date columns are written unquoted: either the value in ToString("s")
                        // format wrapped in quotes, or the word null. The separator after it
                        // depends on whether the next column also needs an opening quote.
                        if (ds.Tables[0].Rows[i]["system_type_id"].ToString() == "40" || ds.Tables[0].Rows[i]["system_type_id"].ToString()=="61")
                        {
                            // Looks one row ahead. The separator's trailing quote opens the
                            // literal of the next value unless that next column is a date.
                            if (i + 1 < ds.Tables[0].Rows.Count)
                                if (ds.Tables[0].Rows[i + 1]["system_type_id"].ToString() == "40" || ds.Tables[0].Rows[i + 1]["system_type_id"].ToString() == "61")
                                {
                                    Values += "(_" + Expers + "!=null ? \"'\"+_" + Expers + ".Value.ToString(\"s\")+\"'\": \"null\")+\",\"+\r";
                                }
                                else
                                {
                                    Values += "(_" + Expers + "!=null ? \"'\"+_" + Expers + ".Value.ToString(\"s\")+\"'\": \"null\")+\",'\"+\r";
                                }
                            else
                            {
                                Values += "(_" + Expers + "!=null ? \"'\"+_" + Expers + ".Value.ToString(\"s\")+\"'\": \"null\")+\",'\"+\r";
                            }
                            // The UPDATE entry for a date column ends with "," and no quote, so
                            // the trim after the loop takes 5 characters rather than 6.
                            UPDATE += "\"[" + Expers + "]=\"+(_" + Expers + "!=null ? \"'\"+_" + Expers + ".Value.ToString(\"s\")+\"'\": \"null\")+\",\"+\r";
                        }
                        else
                        {
                            
                            // Non-date values sit inside quotes. For example, a string column
                            // followed by an int column emits _name+"','"+, which closes this
                            // value and opens the next.
                            if(i+1< ds.Tables[0].Rows.Count)
                                if (ds.Tables[0].Rows[i + 1]["system_type_id"].ToString() == "40"
                                    || ds.Tables[0].Rows[i + 1]["system_type_id"].ToString() == "61")

                                {
                                    Values += "_" + Expers + "+\"',\"+\r";
                                    UPDATE += "\"[" + Expers + "]='\"+ _" + Expers + "+\"',\"+\r";
                                }
                                else
                                {
                                    Values += "_" + Expers + "+\"','\"+\r";
                                    UPDATE += "\"[" + Expers + "]='\"+ _" + Expers + "+\"',\"+\r";
                                }
                            else
                            {
                                Values += "_" + Expers + "+\"','\"+\r";
                                UPDATE += "\"[" + Expers + "]='\"+ _" + Expers + "+\"',\"+\r";
                            }
                        }
                            
                        // Every non-identity column is added to the column list with a trailing
                        // comma, which is removed for the last one after the loop.
                        Insert += "\"[" + Expers + "],\"+\r";
                        lastDate = ds.Tables[0].Rows[i]["system_type_id"].ToString() == "40" || ds.Tables[0].Rows[i]["system_type_id"].ToString() == "61";
                    }
                    
                    // Identity columns still get a property and a Fill line. Fill parses them only
                    // when Kind maps them to int.
                    if (Convert.ToBoolean(ds.Tables[0].Rows[i]["is_identity"].ToString()))
                    {
                        dcid = ds.Tables[0].Rows[i]["name"].ToString();
                        if (Kinds.ToLower()==("int").ToLower())
                            Fill += Expers + "=int.Parse(dt.Rows[0][\"" + Expers + "\"].ToString());\r";
                    }
                    else if (Kinds.ToLower() == ("int").ToLower())
                    {
                        Fill += Expers + "=int.Parse(dt.Rows[0][\"" + Expers + "\"].ToString());\r";
                    }
                    else if (Kinds.ToLower()==("bool").ToLower())
                    {
                        Fill += Expers + "=Convert.ToBoolean(dt.Rows[0][\"" + Expers + "\"].ToString());\r";
                    }
                    else if (Kinds.ToLower() == ("float").ToLower())
                    {
                        Fill += Expers + "= float.Parse(dt.Rows[0][\"" + Expers + "\"].ToString());\r";
                    }
                    else if (Kinds.ToLower() == ("decimal").ToLower())
                    {
                        Fill += Expers + "= decimal.Parse(dt.Rows[0][\"" + Expers + "\"].ToString());\r";
                    }
                    else if (Kinds.ToLower() == ("Int64").ToLower())
                    {
                        Fill += Expers + "= Int64.Parse(dt.Rows[0][\"" + Expers + "\"].ToString());\r";
                    }
                    else if (Kinds.ToLower()==("DateTime?").ToLower())
                    {
                        // An empty date cell leaves the field unchanged, so it stays null instead
                        // of failing in Convert.ToDateTime.
                        Fill += Expers + "= (dt.Rows[0][\"" + Expers + "\"].ToString()!= \"\" ? Convert.ToDateTime(dt.Rows[0][\"" + Expers + "\"].ToString()) : _" + Expers + ");\r";
                    }
                    else
                    {
                        Fill += Expers + "=dt.Rows[0][\"" + Expers + "\"].ToString();\r";
                    }
                    txtResult.Text += VarName;
                    txtResult.Text += "\r";
                    VarName = "public " + Kinds + " " + Expers;
                    txtResult.Text += VarName;
                    txtResult.Text += "\r";
                    txtResult.Text += "{\r";
                    // String getters double single quotes, because the generated SQL inserts
                    // property values straight into quoted literals.
                    if (Kinds.ToLower() == "string")
                        txtResult.Text += "get{ return    _" + Expers + ".Replace(\"'\",\"''\");}";
                    else
                        txtResult.Text += "get{ return    _" + Expers + ";}";
                    txtResult.Text += "\n\r";
                    txtResult.Text += "set { _" + Expers + " = value; }";
                    txtResult.Text += "\r";
                    txtResult.Text += "}";
                    txtResult.Text += "\n\r";
                }
                txtResult.Text += "      #endregion\r\n\r\n";
                // Cuts the trailing ,"+ and line break. For example "[Name],"+ becomes "[Name]
                // before the closing )"+ is added.
                Insert = Insert.Remove(Insert.Length - 4, 4);
                Insert += ")\"+\r";
                // Removes the last value's 6-character separator, such as ','"+ and the line
                // break, then closes the list. A date ends with ") and a quoted value ends with
                // ').
                Values = Values.Remove(Values.Length - 6, 6);
                Values += (lastDate ? "\")" : "')");
                // Date entries end with ","+ and a line break (5 characters), and quoted entries
                // end with "',"+ and a line break (6 characters). That is why the cut length
                // follows lastDate.
                UPDATE = UPDATE.Remove(UPDATE.Length - (lastDate ? 5 : 6), lastDate ? 5 : 6);
                // The WHERE clause is added only when an identity column was found. A quote is
                // reopened before it when the trimmed last entry was quoted.
                UPDATE += (dcid != string.Empty ? "\r \"" + (lastDate ? "" : "'") + " WHERE " + dcid + "=\"+_dcid ;" : "");
                string Values_Insert = Insert + Values;
                txtResult.Text += "      #region Method\r";
                txtResult.Text += "public bool Write()\r";
                txtResult.Text += "{string sql=string.Empty;\r";
                // In the generated Write, dcid equal to -1 means a new row and runs the INSERT.
                // Any other value runs the UPDATE.
                txtResult.Text += "if(dcid==-1)\r{";
                txtResult.Text += "  sql=\"" + Values_Insert + "\";\r";
                txtResult.Text += "}\r";
                txtResult.Text += "else \r{";
                txtResult.Text += "sql=\"" + UPDATE+ "\r";
                txtResult.Text += "}\r";
                txtResult.Text += "return obji.Doing(sql);\r";
                txtResult.Text += "}";
                txtResult.Text += "\r\n";
                txtResult.Text += "  public DataTable Select_All() ";
                txtResult.Text += "{\r\n";
                txtResult.Text += "DataTable dt = null;";
                txtResult.Text += "string sql = \"Select * from [" + txt_vcName.Text + "]\";\r";
                txtResult.Text += "DataSet ds = objs.selected(sql);\r";
                txtResult.Text += " if (ds != null)\r{\r";
                txtResult.Text += "dt = ds.Tables[0];\r";
                txtResult.Text += "}\r\n";
                txtResult.Text += "return dt;\r}\r\n";
                txtResult.Text += "public void Fill(int dcid)";
                txtResult.Text += "{\r\n";
                // The generated Fill returns early for -1, matching the new-row convention in
                // Write.
                txtResult.Text += "  if(dcid==-1){return;}";
                txtResult.Text += Fill;
                txtResult.Text += "}\r\n}\r\n";
                txtResult.Text += "public bool Delete(int dcidDel)";
                txtResult.Text += "{\r\n";
                // Deletes by the identity column name found in the loop. If none was found, the
                // name part of the WHERE clause is empty.
                txtResult.Text += " string sql =\"Delete From [" + txt_vcName.Text +
                                  "] where " + dcid + "=\"+ dcidDel;\r";
                txtResult.Text += "return  obji.Doing(sql);\r";
                txtResult.Text += "}\r\n\r\n";
                txtResult.Text += "      #endregion\r\n\r\n";
                
                // Selecting everything and copying puts the whole generated class on the
                // clipboard.
                txtResult.SelectAll();
                txtResult.Copy();
            }
        }
        /// <summary>
        /// Maps a catalog system_type_id to the C# type name written into fields, properties and
        /// the Fill parsing branches. Any id not listed becomes String.
        /// </summary>
        private string Kind(int dcKind)
        {
            string typeVariable = string.Empty;
            switch (dcKind)
            {
                case 127:
                    typeVariable = "Int64";
                    break;
                case 056:
                    typeVariable = "int";
                    break;
                case 052:
                    typeVariable = "int";
                    break;
                case 231:
                    typeVariable = "String";
                    break;
                case 175:
                    typeVariable = "String";
                    break;
                case 041:
                    typeVariable = "String";
                    break;
                case 104:
                    typeVariable = "bool";
                    break;
                case 062:
                    typeVariable = "float";
                    break;
                case 034:
                    typeVariable = "Image";
                    break;
                case 061:
                    typeVariable = "DateTime?";
                    break;
                case 040:
                    typeVariable = "DateTime?";
                    break;
                case 048:
                    typeVariable = "int";
                    break;
                case 059:
                    typeVariable = "float";
                    break;
                case 060:
                case 106:
                case 108:
                case 122:
                    typeVariable = "decimal";
                    break;
                default:
                    typeVariable = "String";
                    break;
            }
            return typeVariable;

        }
        private void Form1_Load(object sender, EventArgs e)
        {

        }
        private void btn_Db(object sender, EventArgs e)
        {
            // Opens the connection dialog modally. The button2_Click handler below does the same.
            FrmConnection2 frm = new FrmConnection2("");
            frm.ShowDialog();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            FrmConnection2 frm = new FrmConnection2("");
            frm.ShowDialog();
        }
    }
}
