/*
 * Builds a search form for one property's fields and turns what the user enters into a query for
 * matching objects. initObjects reads the property's field definitions and dropdown items in one
 * batch, creates one input block per field in the flow panel, and keeps the blocks in lstControls,
 * tagging each with its domain type and naming it by its field id. ExecuteSelect then walks those
 * blocks in order, asks whereMaker for range conditions on numeric and date fields, and joins one
 * subquery per filled field, so only objects meeting every condition come back. initObjects must
 * run before ExecuteSelect, because lstControls is created there.
 */
using SelnoLix.Cls.ClsSetting;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using static TelneLix.Classes.clsFields;

namespace TelneLix.frm
{
    public partial class UCPropertyReports : UserControl
    {
        public UCPropertyReports()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Selects the object-type-to-property link whose fields are shown. Both initObjects and
        /// ExecuteSelect put it into their SQL, so set it before calling initObjects.
        /// </summary>
        public int dcidObjectTypeToProperty { get; set; }

        /// <summary>
        /// Overwritten by initObjects with the property's name from the third result set.
        /// </summary>
        public string vcName { get; set; }

        /// <summary>
        /// Holds the field blocks in the order they were added to the panel. ExecuteSelect reads
        /// their Tag, Name and child order. It stays null until initObjects runs.
        /// </summary>
        List<Control> lstControls;

        public void initObjects()
        {
            // Clearing both the panel and the list lets initObjects be called again for another
            // property without leaving old blocks behind.
            flowLayoutPanel1.Controls.Clear();
            lstControls = new List<Control>();

            Create_Properties.select Select = new Create_Properties.select();

            // The first SELECT only assigns variables and returns no rows, so the batch yields its
            // tables in this order: fields, dictionary items, property name.
            string sql = $@"DECLARE @dcidObjectTypeToProperty INT ={dcidObjectTypeToProperty} 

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
";

            // This query is appended to the same batch, so the variable declared above is still in
            // scope. Its result becomes Tables[2].
            sql += @"SELECT p.vcName FROM dbo.tbl_ObjectToProperty AS otp 
INNER JOIN dbo.tbl_Propertys AS p ON otp.dcidProperty=p.dcid 
WHERE otp.dcid= @dcidObjectTypeToProperty";

            // One round trip returns all three tables used below.
            DataSet ds = Select.selected(sql);

            // Rows[0] requires the link id to match a row; if none matches, this line throws.
            vcName = ds.Tables[2].Rows[0][0].ToString();


            DataTable dtFields = ds.Tables[0];
            DataTable dtFieldDetails = ds.Tables[1];

            if (dtFields.Rows.Count != 0)
            {
                foreach (DataRow row in dtFields.Rows)
                {
                    // Inside this loop, vcName is a local that holds the field's name and hides
                    // the vcName property.
                    var dcid = int.Parse(row["dcid"].ToString());
                    var dcidProperty = int.Parse(row["dcidProperty"].ToString());
                    var dcidDomainType = int.Parse(row["dcidDomainType"].ToString());
                    var vcName = row["vcName"].ToString();
                    // Because these start as plain Control objects, a domain type not listed in
                    // the switch still gets a panel with its label and an empty control, and
                    // TypeControl stays 1.
                    Control ctrP = new Control();
                    Control ctrTxt = new Control();
                    Control ctrPnl2 = new Control();

                    // A value of 1 builds a single label-and-input row. A value of 2 builds a
                    // two-input range group, used for numbers, money and dates.
                    int TypeControl = 1;

                    switch ((FieldType)dcidDomainType)
                    {

                        case FieldType.متن:
                        case FieldType.تلفن:
                        case FieldType.موبایل:
                        case FieldType.ایمیل:
                        case FieldType.وب_آدرس:
                        case FieldType.فایل:
                            {
                                ctrTxt = new TextBox()
                                {
                                    Width = 125,
                                    Height = 28,
                                    Left = 0,
                                    RightToLeft = RightToLeft.Yes,
                                    Font = new Font("B Nazanin", 11, FontStyle.Regular)
                                };
                                break;
                            }
                        case FieldType.عدد:
                        case FieldType.پول:
                            {
                                TypeControl = 2;
                                ctrTxt = new TextBox()
                                {
                                    Font = new Font("B Titr", 10, FontStyle.Bold),
                                    Width = 125,
                                    Height = 30,
                                    Left = 0,

                                };
                                // This second input holds the upper bound and is placed in the
                                // lower panel of the group built below.
                                ctrPnl2 = new TextBox()
                                {
                                    Font = new Font("B Titr", 10, FontStyle.Bold),
                                    Width = 125,
                                    Height = 30,
                                    Left = 0,

                                };
                                break;
                            }

                        case FieldType.تاریخ:
                            {
                                TypeControl = 2;
                                ctrTxt = new ZARA.Controls.DatePicker()
                                {
                                    Font = new Font("B Titr", 10, FontStyle.Bold),
                                    Width = 125,
                                    Height = 30,
                                    Left = 0,
                                    IsNull = true
                                };
                                ctrPnl2 = new ZARA.Controls.DatePicker()
                                {
                                    Font = new Font("B Titr", 10, FontStyle.Bold),
                                    Width = 125,
                                    Height = 30,
                                    Left = 0,
                                    IsNull = true
                                };
                                break;
                            }
                        case FieldType.لیست_کشویی:
                            {
                                ctrTxt = new PresentationControls.CheckBoxComboBox()
                                {
                                    Font = new Font("B Nazanin", 11, FontStyle.Regular),
                                    Width = 125,
                                    Height = 27,
                                    Left = 0,
                                    RightToLeft = RightToLeft.Yes
                                };
                                // Dictionary rows are linked to a field by a vcCode equal to the
                                // field id, so the filter keeps only this field's items.
                                // ToTable().Copy() gives the combo its own table, and the filter
                                // stays on the view until the next dropdown field replaces it.
                                dtFieldDetails.DefaultView.RowFilter = " vcCode = '" + dcid + "' ";
                                clsComboCheckBox.FillCheckBoxComboBox((PresentationControls.CheckBoxComboBox)ctrTxt, dtFieldDetails.DefaultView.ToTable().Copy(), "vcName", false);

                                break;
                            }
                    }

                    if (TypeControl == 1)
                    {
                        Label lbl1 = new Label()
                        {
                            Text = vcName,
                            AutoSize = false,
                            Size = new Size(100, 28),
                            TextAlign = ContentAlignment.MiddleRight,
                            Font = new Font("B Nazanin", 11, FontStyle.Regular)
                        };
                        TypeControl = 1;

                        // The panel's Name carries the field id, which ExecuteSelect puts into its
                        // fv.dcidField condition.
                        ctrP = new Panel()
                        {
                            Size = new Size(230, 33),
                            Name = dcid.ToString()
                        };
                        // Right-aligns the 100-pixel label in the 230-pixel panel: 230 - 100 =
                        // 130, which leaves the input at Left 0.
                        lbl1.Left = ctrP.Width - lbl1.Width;
                        ctrP.Controls.Add(lbl1);
                        // The label is added first and the input second, so the input is
                        // Controls[1]. ExecuteSelect depends on this order.
                        ctrP.Controls.Add(ctrTxt);
                        lstControls.Add(ctrP);
                    }
                    else
                    {
                        // For ranges, the GroupBox shows the field name as its caption. pnl1
                        // becomes Controls[0] and holds the lower-bound input; pnl2 becomes
                        // Controls[1] and holds the upper-bound input.
                        ctrP = new GroupBox()
                        {
                            Size = new Size(230, 95),
                            Text = vcName,
                            Name = dcid.ToString()
                        };
                        Panel pnl1 = new Panel()
                        {
                            Size = new Size(155, 33),
                            Top = 20,
                            Left = 3,
                        };
                        Panel pnl2 = new Panel()
                        {
                            Size = new Size(155, 33),
                            Top = 55,
                            Left = 3,
                        };
                        Label lbl1 = new Label()
                        {
                            Text = "از",
                            AutoSize = false,
                            Size = new Size(20, 30),
                            TextAlign = ContentAlignment.MiddleRight,
                            Font = new Font("B Nazanin", 11, FontStyle.Regular)
                        };
                        Label lbl2 = new Label()
                        {
                            Text = "تا",
                            AutoSize = false,
                            Size = new Size(20, 30),
                            TextAlign = ContentAlignment.MiddleRight,
                            Font = new Font("B Nazanin", 11, FontStyle.Regular)
                        };

                        // Both panels are 155 wide and both labels are 20 wide, so each label
                        // lands at Left 135.
                        lbl1.Left = pnl1.Width - lbl1.Width;
                        lbl2.Left = pnl1.Width - lbl1.Width;

                        pnl1.Controls.Add(lbl1);
                        pnl1.Controls.Add(ctrTxt);
                        ctrP.Controls.Add(pnl1);

                        pnl2.Controls.Add(lbl2);
                        pnl2.Controls.Add(ctrPnl2);
                        ctrP.Controls.Add(pnl2);

                        lstControls.Add(ctrP);
                    }
                    // The Tag keeps the domain type id. ExecuteSelect casts it back to FieldType
                    // to pick the condition builder.
                    ctrP.Tag = dcidDomainType;
                    flowLayoutPanel1.Controls.Add(ctrP);
                }
            }
        }

        public DataTable ExecuteSelect()
        {


            string sql = "";

            // Each filled block adds one subquery of object ids. Inner-joining these subqueries on
            // dcidObject keeps only objects that satisfy every condition.
            for (int i = 0; i < lstControls.Count; i++)
            {
                Control item = lstControls[i];
                string strControl = "";
                string strWhere = "";

                // Blocks built from unlisted domain types match no case here and add no condition.
                FieldType fieldType = (FieldType)item.Tag;
                switch (fieldType)
                {
                    case FieldType.متن:
                    case FieldType.تلفن:
                    case FieldType.موبایل:
                    case FieldType.ایمیل:
                    case FieldType.وب_آدرس:
                    case FieldType.فایل:
                        {

                            // Blank text adds no condition. Otherwise the value is matched as a
                            // substring with LIKE, with single quotes doubled so the literal stays
                            // intact.
                            if ((item.Controls[1] as TextBox).Text != "")
                                strWhere = @"   AND (fv.dcidField=" + item.Name + @" AND CAST(fv.vcValue AS NVARCHAR(MAX)) LIKE '%" + (item.Controls[1] as TextBox).Text.Replace("'", "''") + @"%')	 ";
                            break;
                        }
                    case FieldType.عدد:
                    case FieldType.پول:
                    case FieldType.تاریخ:
                        {
                            // whereMaker returns an empty string when neither bound is usable,
                            // which leaves this field out of the query.
                            strWhere = whereMaker(fieldType, item);
                            break;
                        }
                    case FieldType.لیست_کشویی:

                        {
                            // An empty selection string means no items were checked, so no
                            // condition is added.
                            string sval = clsComboCheckBox.GetSelectedValue((PresentationControls.CheckBoxComboBox)item.Controls[1], "dcid");
                            if (sval != "")
                                strWhere = @"   AND (fv.dcidField=" + item.Name + @" AND CAST(fv.vcValue AS int ) in (" + sval + @"))	 ";
                            break;
                        }




                }


                if (strWhere != "")
                {
                    // The first filled block becomes T1 and the join anchor. Later ones are named
                    // T(i+2) from their list index. For example, filled blocks at indexes 1 and 3
                    // give T1 and T5, so the names never clash.
                    if (sql == "")
                    {
                        sql += @"( SELECT fv.dcidObject FROM dbo.tbl_FieldValues AS fv 
 WHERE fv.dcidObjectTypeToProperty = " + dcidObjectTypeToProperty + @" 
" + strWhere + " ) as T1";

                    }
                    else
                    {
                        sql += @" Inner JOIN 
( SELECT fv.dcidObject FROM dbo.tbl_FieldValues AS fv 
 WHERE fv.dcidObjectTypeToProperty = " + dcidObjectTypeToProperty + @" 
" + strWhere + @" ) as T" + (i + 2) + "  ON  T1.dcidObject=T" + (i + 2) + ".dcidObject";
                    }
                }



            }
            if (sql != "")
            {
                // DISTINCT drops repeated object ids, which the joins produce when an object has
                // several matching value rows for a field.
                sql = " SELECT DISTINCT T1.dcidObject FROM " + sql;

                Create_Properties.select Select = new Create_Properties.select();
                return Select.selected_DataTable(sql, "");
            }
            // Null, rather than an empty table, signals that no field had a condition.
            return null;
        }
        /// <summary>
        /// Builds the condition for a range block. It reads the lower bound from the first panel
        /// and the upper bound from the second, both at child index 1.
        /// </summary>
        private string whereMaker(FieldType Type, Control Pnl)
        {
            string type = "";
            string vl1 = "";
            string vl2 = "";
            string dcidField = Pnl.Name;


            switch (Type)
            {

                case FieldType.عدد:
                case FieldType.پول:
                    {
                        type = " Decimal(18,3) ";
                        // Commas are removed before parsing, so 1,250.5 becomes 1250.5. Text that
                        // still fails to parse yields an empty bound.
                        vl1 = ToSqlNumber((Pnl.Controls[0].Controls[1] as TextBox).Text.Replace(",", ""));
                        vl2 = ToSqlNumber((Pnl.Controls[1].Controls[1] as TextBox).Text.Replace(",", ""));
                        break;
                    }
                case FieldType.تاریخ:
                    {
                        type = " Date ";
                        // A picker whose text contains the blank pattern counts as no bound.
                        // Otherwise the date is written quoted, in the sortable
                        // yyyy-MM-ddTHH:mm:ss form with a zero time.
                        vl1 = (Pnl.Controls[0].Controls[1] as ZARA.Controls.DatePicker).Text.Contains("    /  /") ? "" : "'" + (Pnl.Controls[0].Controls[1] as ZARA.Controls.DatePicker).SelectedDateTime.Date.ToString("s") + "'";
                        vl2 = (Pnl.Controls[1].Controls[1] as ZARA.Controls.DatePicker).Text.Contains("    /  /") ? "" : "'" + (Pnl.Controls[1].Controls[1] as ZARA.Controls.DatePicker).SelectedDateTime.Date.ToString("s") + "'";

                        break;
                    }
            }

            // Two bounds give an inclusive BETWEEN; a single bound gives a strict > or <. For
            // example, a lower bound of 100 with a blank upper bound gives CAST(fv.vcValue AS
            // Decimal(18,3)) > 100.
            if (vl1 != "" && vl2 != "")
            {
                return " AND (fv.dcidField=" + dcidField + " AND CAST( fv.vcValue AS " + type + ") BETWEEN " + vl1 + " AND " + vl2 + ") ";
            }
            else if (vl1 != "" && vl2 == "")
            {

                return " AND (fv.dcidField=" + dcidField + " AND CAST( fv.vcValue AS " + type + ") > " + vl1 + " ) ";
            }
            else if (vl1 == "" && vl2 != "")
            {
                return " AND (fv.dcidField=" + dcidField + " AND CAST( fv.vcValue AS " + type + ") < " + vl2 + " ) ";
            }
            else
                return "";
        }

        /// <summary>
        /// Parses with the invariant culture and writes the value back the same way, so the SQL
        /// uses a dot as the decimal separator whatever the user's locale. A parse failure returns
        /// an empty string.
        /// </summary>
        private string ToSqlNumber(string text)
        {
            decimal value;
            if (decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out value))
                return value.ToString(CultureInfo.InvariantCulture);
            return "";
        }

    }
}
