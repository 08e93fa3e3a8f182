/*
 * Builds an input form for one object's property: it queries the property's field definitions,
 * creates a labelled input control per field, fills the controls with any stored values, and
 * writes them back through a stored procedure. Callers set dcidObject and dcidObjectToProperty,
 * then call initObjects, which builds the controls into flowLayoutPanel1 and records them in
 * lstControls. FillControl matches stored values to controls by naming each control after its
 * field id, and keeps the stored row id in the control's Tag. Save reads lstControls and those
 * Tags, so initObjects must run before it; FillObjects only reloads values into controls that
 * already exist.
 */
using TelneLix.Classes;
using ZARA.Controls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZARA;
using System.Data.SqlClient;

namespace TelneLix.frm
{
    public partial class UCProperty : UserControl
    {
        /// <summary>
        /// Set by initObjects from the last result set, the name joined to the
        /// object-type-to-property link.
        /// </summary>
        public string vcName { get; set; }
        /// <summary>
        /// Starts true and is set false once stored values are found for the object.
        /// </summary>
        bool _bInNewMode = true;
        /// <summary>
        /// Id of the object whose values are loaded and saved; it goes into the value queries and
        /// into every saved row.
        /// </summary>
        public int dcidObject = 0;
        /// <summary>
        /// Id of the object-type-to-property link; initObjects and FillObjects do nothing while it
        /// is zero or negative.
        /// </summary>
        public int dcidObjectToProperty = 0;
        /// <summary>
        /// Stored value rows (dcid, dcidField, vcValue and the two ids) for the current object,
        /// read by FillControl.
        /// </summary>
        DataTable dtData = null;
        /// <summary>
        /// Input controls in field order; Save iterates it, and it stays null until initObjects
        /// runs with a positive link id.
        /// </summary>
        List<Control> lstControls = null;

        public UCProperty()
        {
            InitializeComponent();
        }

        public void initObjects()
        {
            // Cleared first so a second call rebuilds the form instead of appending another set of
            // panels.
            this.flowLayoutPanel1.Controls.Clear();

            if (dcidObjectToProperty > 0)
            {
                lstControls = new List<Control>();

                Create_Properties.select select_properties = new Create_Properties.select();

                // The batch returns result sets in this order: the property's fields, dictionary
                // rows for fields with dcidDomainType 5, the resolved type and property ids, the
                // stored values (appended next) and the property name (appended last). The opening
                // SELECT only assigns variables and returns no result set, so it takes no table
                // index.
                string vcSql = @"DECLARE @dcidObjectTypeToProperty INT =" + dcidObjectToProperty.ToString() + @" 
 
DECLARE @dcidProperty INT      
DECLARE @dcidObjectType INT  
 
SELECT @dcidObjectType = otp.dcidObjectType, 
       @dcidProperty = otp.dcidProperty 
FROM   tbl_ObjectToProperty otp 
WHERE  otp.dcid = @dcidObjectTypeToProperty 
 
 
SELECT * 
FROM   tbl_Fields f 
WHERE  f.dcidProperty = @dcidProperty    
                    
SELECT * 
FROM   tblDictionary_2 td 
WHERE  td.vcCode IN (SELECT dcid 
                     FROM   tbl_Fields f 
                     WHERE  f.dcidProperty = @dcidProperty 
                            AND f.dcidDomainType = 5)     
SELECT @dcidObjectType, @dcidProperty 
";

                vcSql = vcSql + @" SELECT fv.dcid, 
       fv.dcidField, 
       fv.dcidObjectTypeToProperty, 
       fv.dcidObject, 
       fv.vcValue 
FROM   tbl_FieldValues fv 
WHERE  fv.dcidObjectTypeToProperty = " + dcidObjectToProperty.ToString() + @" 
       AND fv.dcidObject = " + dcidObject.ToString();

                vcSql = vcSql + @"SELECT p.vcName FROM dbo.tbl_ObjectToProperty AS otp 
INNER JOIN dbo.tbl_Propertys AS p ON otp.dcidProperty=p.dcid 
WHERE otp.dcid="+dcidObjectToProperty.ToString();


                // Tables are read by position, so the order of SELECT statements in the batch must
                // not change.
                DataSet ds = select_properties.selected(vcSql);

                DataTable dtFields = ds.Tables[0];
                DataTable dtDic = ds.Tables[1];
                // Index 3, because index 2 holds the resolved type and property ids.
                dtData = ds.Tables[3];
                // Any exception while building or filling, including a missing name row, ends the
                // work silently and keeps whatever controls were already added.
                try
                {
                    vcName = ds.Tables[4].Rows[0][0].ToString();
                    if (dtFields.Rows.Count != 0)
                    {
                        foreach (DataRow dr in dtFields.Rows)
                        {
                            int dcidField = int.Parse(dr["dcid"].ToString());
                            int dcidProperty = int.Parse(dr["dcidProperty"].ToString());
                            int dcidDomainType = int.Parse(dr["dcidDomainType"].ToString());
                            string vcNameField = dr["vcName"].ToString();

                            Panel pnl = new Panel()
                            {
                                Size = new Size(270, 33),
                            };

                            Label lbl = new Label()
                            {
                                Text = vcNameField,
                                AutoSize = false,
                                Size = new Size(140, 28),
                                TextAlign = System.Drawing.ContentAlignment.MiddleRight,
                                Font = new Font("B Nazanin", 11, System.Drawing.FontStyle.Regular)
                            };
                            // Right-aligns the label: 270 - 140 = 130, so it spans 130 to 270,
                            // while the input sits at 0 to 125, leaving a 5 pixel gap.
                            lbl.Left = pnl.Width - lbl.Width;
                            // Fallback for domain types with no case below; a bare Control is
                            // still named, listed and saved, with its vcValue left null.
                            Control control = new Control();

                            switch ((clsFields.FieldType)dcidDomainType)
                            {
                                case clsFields.FieldType.متن:
                                    control = new TextBox()
                                    {
                                        Width = 125,
                                        Height = 28,
                                        Left=0,
                                        RightToLeft = System.Windows.Forms.RightToLeft.Yes,
                                        Font = new Font("B Nazanin", 11, System.Drawing.FontStyle.Regular)
                                    };
                                    break;

                                // All these types share one plain TextBox; no per-type input
                                // checks are made here.
                                case clsFields.FieldType.عدد:
                                case clsFields.FieldType.پول:
                                case clsFields.FieldType.تلفن:
                                case clsFields.FieldType.موبایل:
                                case clsFields.FieldType.ایمیل:
                                case clsFields.FieldType.وب_آدرس:
                                case clsFields.FieldType.فایل:

                                    control = new TextBox()
                                    {
                                        Font = new Font("B Titr", 10f, FontStyle.Bold),
                                        Width = 125,
                                        Height = 28,
                                        Left=0
                                    };
                                    break;

                                case clsFields.FieldType.تاریخ:
                                    control = new DatePicker()
                                    {
                                        Font = new Font("B Titr", 10f, FontStyle.Bold),
                                        Width = 125,
                                        Height = 27,
                                        Left=0
                                    };
                                    break;
                                case clsFields.FieldType.لیست_کشویی:
                                    control = new ComboBox()
                                    {
                                        Font = new Font("B Nazanin", 11, System.Drawing.FontStyle.Regular),
                                        Width = 125,
                                        Height = 28,
                                        Left=0,
                                        RightToLeft = System.Windows.Forms.RightToLeft.Yes,
                                    };

                                    // Keeps only the dictionary entries whose vcCode equals this
                                    // field's id; for example, field 42 shows the rows with vcCode
                                    // '42'.
                                    dtDic.DefaultView.RowFilter = " vcCode = '" + dcidField.ToString() + "' ";

                                    // The filtered rows are copied into a new two-column table so
                                    // the combo shows vcName and uses dcid as its value, and later
                                    // RowFilter changes on dtDic do not alter it.
                                    DataTable dtCopy = new DataTable();
                                    dtCopy.Columns.Add("vcName",typeof(string));
                                    dtCopy.Columns.Add("dcid",typeof(Int32));

                                    foreach (DataRow drr in dtDic.DefaultView.ToTable().Copy().Rows)
                                    {
                                        dtCopy.Rows.Add(new object[] { drr["vcName"], drr["dcid"] });
                                    }

                                    (control as ComboBox).ValueMember = "dcid";
                                    (control as ComboBox).DisplayMember = "vcName";
                                    (control as ComboBox).DataSource = dtCopy;
                                    break;
                            }
                            pnl.Controls.Add(lbl);

                            pnl.Controls.Add(control);
                            // The name carries the field id: FillControl finds the control by it,
                            // and Save parses it back into dcidField.
                            control.Name = dcidField.ToString();
                            lstControls.Add(control);
                            this.flowLayoutPanel1.Controls.Add(pnl);
                        }
                    }


                    // Stored values exist only for objects already saved, so the controls are
                    // filled only then.
                    if (dtData.Rows.Count > 0)
                    {
                        _bInNewMode = false;
                        FillControl();
                    }
                }
                catch
                {
                }


               

            }
        }

        /// <summary>
        /// Reruns only the stored-value query and refills the form; the controls from an earlier
        /// initObjects call must exist, since FillControl looks each one up by name.
        /// </summary>
        public void FillObjects()
        {
            if (dcidObjectToProperty > 0)
            {
                string vcSql = @" SELECT fv.dcid, 
       fv.dcidField, 
       fv.dcidObjectTypeToProperty, 
       fv.dcidObject, 
       fv.vcValue 
FROM   tbl_FieldValues fv 
WHERE  fv.dcidObjectTypeToProperty = " + dcidObjectToProperty.ToString() + @" 
       AND fv.dcidObject = " + dcidObject.ToString();

                Create_Properties.select select_properties = new Create_Properties.select();

                DataSet ds = select_properties.selected(vcSql);
                // A single SELECT is sent here, so the values are table 0 rather than table 3.
                dtData = ds.Tables[0];

                if (dtData.Rows.Count > 0)
                {
                    _bInNewMode = false;
                    FillControl();
                }
            }
        }

        void FillControl()
        {
            // For each stored value, finds the control named after its field, searching the nested
            // panels, and sets its text or combo selection.
            foreach (DataRow dr in dtData.Rows)
            {
                string dcidField = dr["dcidField"].ToString();
                string vcValue = dr["vcValue"].ToString();

                var objControl = this.Controls.Find(dcidField, true);
                // Tag holds the stored row id so that Save sends it back with the edited value.
                objControl[0].Tag = dr["dcid"].ToString();
                if (objControl[0] is TextBox)
                {
                    (objControl[0] as TextBox).Text = vcValue;
                }
                else if (objControl[0] is DatePicker)
                {
                    (objControl[0] as DatePicker).Text = vcValue;
                }
                else if (objControl[0] is ComboBox)
                {
                    // A value that does not parse leaves dcidCombo at 0.
                    int dcidCombo = 0;
                    int.TryParse(vcValue, out dcidCombo);
                    if ((objControl[0] as ComboBox).DataSource != null)
                    {
                        // If setting the selected value fails, the error is ignored and the combo
                        // keeps its current selection.
                        try
                        {
                            (objControl[0] as ComboBox).SelectedValue = dcidCombo;
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Collects one row per control into a table laid out like the server table type, then
        /// sends all rows in one stored procedure call.
        /// </summary>
        public void Save()
        {
            DataTable dtIns = new DataTable();
            dtIns.Columns.Add("dcid", typeof(Int32));
            dtIns.Columns.Add("dcidField", typeof(Int32));
            dtIns.Columns.Add("dcidObject", typeof(Int32));
            dtIns.Columns.Add("dcidObjectTypeToProperty", typeof(Int32));
            dtIns.Columns.Add("vcValue", typeof(string));

            
            foreach (Control ctr in lstControls)
            {
                DataRow dr = dtIns.NewRow();
                // The dcid column stays null for controls with no Tag, that is, fields that have
                // no stored value yet.
                try
                {
                    dr["dcid"] = int.Parse(ctr.Tag.ToString());
                }
                catch
                {
                }
                dr["dcidField"] = int.Parse(ctr.Name.ToString());
                // Strings are assigned into Int32 columns here; the DataTable converts them when
                // the value is set.
                dr["dcidObject"] = dcidObject.ToString();
                dr["dcidObjectTypeToProperty"] = dcidObjectToProperty.ToString();

                if (ctr is TextBox)
                {
                    TextBox txtBox = ctr as TextBox;
                    dr["vcValue"] = txtBox.Text;
                }
                else if (ctr is ComboBox)
                {
                    ComboBox cbo = ctr as ComboBox;
                    // No selection yields DBNull rather than a null reference.
                    dr["vcValue"] = cbo.SelectedValue ?? DBNull.Value;
                }
                else if (ctr is DatePicker)
                {
                    DatePicker InputDate = ctr as DatePicker;
                    dr["vcValue"] = InputDate.Text;
                }
                dtIns.Rows.Add(dr);
            }

            // An empty lstControls produces no rows and skips the database call.
            if (dtIns.Rows.Count > 0)
            {
                try
                {
                    Create_Properties.connectin con_Insert = new Create_Properties.connectin();
                    SqlCommand cmmIns = new SqlCommand("Proc_Acc_WriteFields", con_Insert.returned());

                    // Sent as a table-valued parameter; TypeName must match the server table type,
                    // and the columns of dtIns must follow that type's column order.
                    SqlParameter ssTab = cmmIns.Parameters.Add("@TabelValue", SqlDbType.Structured);
                    ssTab.Value = dtIns;
                    ssTab.TypeName = "dbo.Type_FieldValue_Property";
                    cmmIns.CommandType = CommandType.StoredProcedure;
                    con_Insert.open();
                    int rowAffect = cmmIns.ExecuteNonQuery();

                    con_Insert.close();
                }
                catch (Exception ex)
                {
                    // Any failure, including opening the connection, is reported as the full
                    // exception text in a message.
                    ZARA.Message.ShowMessage(ex.ToString());
                }
            }
        }

        private void UCProperty_Load(object sender, EventArgs e)
        {

        }
    }
}
