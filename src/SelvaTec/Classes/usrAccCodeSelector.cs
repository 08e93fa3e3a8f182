using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Create_Properties;
using SelvaTec.Frm;

namespace SelvaTec.Classes
{
    /// <summary>
    /// An account code box with the account's title beside it. Typing a letter or digit opens the
    /// quick code search (frm_Acc_Fast_SearchCode) at the level EnuCodeType; a typed or chosen code is
    /// looked up in tbl_Acc_Coding at that level, and dcid, dcCode, the title and bIsCodeOk follow it.
    /// </summary>
    public class usrAccCodeSelector : UserControl
    {
        public TextBox txtCode;
        private Label lbExplain;

        /// <summary>Other code boxes and the amount box the quick search fills with its choice.</summary>
        public TextBox txtCertain;
        public TextBox txtTafsil_1;
        public TextBox txtAmont;

        public frm_Acc_Fast_SearchCode.EnuCodeType EnuCodeType { get; set; } = frm_Acc_Fast_SearchCode.EnuCodeType.معین;
        public frm_Acc_Fast_SearchCode.enuDomainTypeGeneral enTypeGeneral { get; set; } = frm_Acc_Fast_SearchCode.enuDomainTypeGeneral.هیچکدام;
        public bool bCheckAccess { get; set; }
        public bool bCanShowUsedCode { get; set; }

        private int _dcid;
        private long _dcCode;
        private bool bLoading;

        /// <summary>True when the box holds a code of the chosen level.</summary>
        public bool bIsCodeOk { get; private set; }

        public usrAccCodeSelector()
        {
            txtCode = new TextBox { Name = "txtCode", Dock = DockStyle.Right, Width = 100, TextAlign = HorizontalAlignment.Center };
            lbExplain = new Label { Name = "lbExplain", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleRight, AutoEllipsis = true };
            Controls.Add(lbExplain);
            Controls.Add(txtCode);
            txtCode.KeyPress += TxtCode_KeyPress;
            txtCode.TextChanged += TxtCode_TextChanged;
            Size = new Size(300, 30);
        }

        /// <summary>Whether a code may be typed.</summary>
        public bool Enable
        {
            get { return txtCode.Enabled; }
            set { txtCode.Enabled = value; }
        }

        /// <summary>The account's id in tbl_Acc_Coding; 0 when none. Setting it shows that account.</summary>
        public int dcid
        {
            get { return _dcid; }
            set
            {
                if (value <= 0)
                {
                    Clear();
                    return;
                }
                Find("ac.dcid = @value", value);
            }
        }

        /// <summary>The account code; 0 when none. Setting it shows that account.</summary>
        public long dcCode
        {
            get { return _dcCode; }
            set { txtCode.Text = value == 0 ? "" : value.ToString(); }
        }

        public override string Text
        {
            get { return txtCode == null ? "" : txtCode.Text; }
            set { if (txtCode != null) txtCode.Text = value; }
        }

        private void TxtCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            frm_Acc_Fast_SearchCode.ShowFrmFastSearchCode(txtCode, txtCertain, txtTafsil_1, null, null, e, EnuCodeType, txtAmont, bCheckAccess, bCanShowUsedCode, enTypeGeneral);
        }

        private void TxtCode_TextChanged(object sender, EventArgs e)
        {
            if (!bLoading)
            {
                long code;
                if (long.TryParse(txtCode.Text, out code) && code > 0)
                    Find("ac.dcCode = @value", code);
                else
                    SetAccount(0, 0, "");
            }
            OnTextChanged(e);
        }

        private void Clear()
        {
            bLoading = true;
            txtCode.Text = "";
            bLoading = false;
            SetAccount(0, 0, "");
            OnTextChanged(EventArgs.Empty);
        }

        /// <summary>Looks the account up at this box's level; an unknown one leaves the box empty of an account.</summary>
        private void Find(string vcCondition, long value)
        {
            // 82 to 99 are tbl_Acc_Coding.dcidDomainType; the tafsil 1 to 3 types (991 to 993) are
            // tafsil codes (99).
            int dcidDomainType = (int)EnuCodeType > 99 ? 99 : (int)EnuCodeType;
            string vcSql = "SELECT TOP (1) ac.dcid, ac.dcCode, ac.vcExplain FROM tbl_Acc_Coding AS ac WHERE " + vcCondition +
                " AND ac.dcidDomainType = @dcidDomainType" +
                (enTypeGeneral != frm_Acc_Fast_SearchCode.enuDomainTypeGeneral.هیچکدام ? " AND ac.dcidDomainTypeGeneral = @dcidDomainTypeGeneral" : "");
            DataTable dt = null;
            connectin conn = new connectin();
            try
            {
                SqlCommand cmd = new SqlCommand(vcSql, conn.returned());
                cmd.Parameters.Add("@value", SqlDbType.BigInt).Value = value;
                cmd.Parameters.Add("@dcidDomainType", SqlDbType.Int).Value = dcidDomainType;
                cmd.Parameters.Add("@dcidDomainTypeGeneral", SqlDbType.Int).Value = (int)enTypeGeneral;
                dt = new DataTable();
                conn.open();
                new SqlDataAdapter(cmd).Fill(dt);
            }
            catch
            {
                dt = null;
            }
            finally
            {
                conn.close();
            }
            if (dt != null && dt.Rows.Count > 0)
            {
                int id;
                long code;
                int.TryParse(dt.Rows[0]["dcid"].ToString(), out id);
                long.TryParse(dt.Rows[0]["dcCode"].ToString(), out code);
                if (txtCode.Text != code.ToString())
                {
                    bLoading = true;
                    txtCode.Text = code.ToString();
                    bLoading = false;
                    OnTextChanged(EventArgs.Empty);
                }
                SetAccount(id, code, dt.Rows[0]["vcExplain"].ToString());
            }
            else
            {
                SetAccount(0, 0, "");
            }
        }

        private void SetAccount(int id, long code, string vcExplain)
        {
            _dcid = id;
            _dcCode = code;
            bIsCodeOk = id > 0;
            lbExplain.Text = vcExplain;
            txtCode.ForeColor = bIsCodeOk || txtCode.Text == "" ? SystemColors.WindowText : Color.Red;
        }
    }
}
