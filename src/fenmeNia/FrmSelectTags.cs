/*
 * Dialog that shows tags as btnSelect controls in a flow panel, narrowed by the group combo. With
 * bIsSelected it works as a filter: OK collects the marked tags into lsSelectedTag and asks
 * ClsTagsRelationObjects for the matching object ids. Without it, the tags already linked to the
 * object are pre-marked. OK then deletes the object's links for that domain and group and writes
 * one link per marked tag. The combo is bound in the constructor, and the buttons are built in
 * Shown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZARA;
using fenmeNia.Classes;

namespace fenmeNia
{
    public partial class FrmSelectTags : ZARAForm
    {
        ClsTagsRelationObjects cls = new ClsTagsRelationObjects();
        /// <summary>
        /// Sized in Shown to the panel's control count, and filled only in filter mode.
        /// </summary>
        public Cls_TagType[] lsSelectedTag;
        private ClsTags.enuDomainTag _enu = ClsTags.enuDomainTag.اشخاص;
        private Int32 _dcidObject = -1;
        private Int32 _dcidUser = -1;
        private Boolean _bIsSelected = false;
        /// <summary>
        /// برای گرفتن آی دی از لیست انتخابی
        /// </summary>
        public String vcIdObjectSelected = "";
        /// <summary>
        /// Stays false while the constructor binds the combo, so selection events raised then do
        /// not rebuild the panel before Shown.
        /// </summary>
        Boolean bChangeWithChangeGroup = false;
        Int32 _dcidDomainDictionary = 253;
        public FrmSelectTags(ClsTags.enuDomainTag enu, Int32 dcidObject, Int32 dcidUser, Boolean bIsSelected = false, String vcExplain = "",int dcidDomainDictionary=253)
        {
            InitializeComponent();
            _dcidDomainDictionary = dcidDomainDictionary;
            _dcidObject = dcidObject;
            _enu = enu;
            _dcidUser = dcidUser;
            _bIsSelected = bIsSelected;
            creator_lblExplain.Text=vcExplain;
            Fillcombo();
            bChangeWithChangeGroup = true;
        }
        void Fillcombo()
        {
            ClsTags cls = new ClsTags();
            // The added -1 row lets the user see every tag, since Select_All ignores non-positive
            // group ids.
            DataTable dt = cls.select_AllGroups(_dcidDomainDictionary, true);
            if (dt != null)
            {
                cboGroups.DataSource = dt;
                cboGroups.DisplayMember = "vcName";
                cboGroups.ValueMember = "dcid";
            }
        }

        /// <summary>
        /// Only appends buttons; the group-change handler clears the panel first. The colour is
        /// read back from the stored ARGB integer.
        /// </summary>
        private void RefreshData()
        {
            ClsTags cls = new ClsTags();
            Int32 dcidGoup = -1;
            // Before binding, or with no selection, -1 is used, which lists all tags.
            if(cboGroups.SelectedValue!=null && cboGroups.SelectedValue.ToString()!="")
                dcidGoup = Int32.Parse(cboGroups.SelectedValue.ToString());
            DataTable dt = cls.Select_All(dcidGoup);
            if (dt != null)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    btnSelect add = new btnSelect();
                    add.ColorDefault = Color.FromArgb(Int32.Parse(dt.Rows[i]["dcColor"].ToString()));
                    add.dcid = Int32.Parse(dt.Rows[i]["dcid"].ToString());
                    add.vcExplain = dt.Rows[i]["vcExplain"].ToString();
                    add.vcText = dt.Rows[i]["vcName"].ToString();
                    // Copies the current Event_AfterSelect handler into each button, so assigning
                    // it after the buttons exist has no effect on them.
                    if (_bIsSelected)
                    {
                        add.Event_AfterSelected += Event_AfterSelect;
                    }
                    pnlControls.Controls.Add(add);
                }
            }
        }

        /// <summary>
        /// Marks every button whose dcid matches a dcidTag linked to this object in this domain,
        /// comparing each row against every button.
        /// </summary>
        private void FillData()
        {
            DataTable dt = cls.Select_All(" " +
                " WHERE dcidObject="+_dcidObject+" AND dcidDomain="+_enu.GetHashCode());
            if (dt != null)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    foreach (Control item in pnlControls.Controls)
                    {
                        if (item is btnSelect)
                        {
                            if ((item as btnSelect).dcid == Int32.Parse(dt.Rows[i]["dcidTag"].ToString()))
                            {
                                (item as btnSelect).bISSelected = true;
                            }
                        }
                    }
                }
            }
        }

        public EventHandler Event_AfterSelect=null;
        private void btnOk_Click(object sender, EventArgs e)
        {
            // i advances only for marked tags, so lsSelectedTag fills from index 0 and the unused
            // slots stay null.
            Int32 i = 0;
            String vcIdTag="";
            foreach (Control item in pnlControls.Controls)
            {
                if (item is btnSelect)
                {
                    btnSelect b = (item as btnSelect);
                    if ((item as btnSelect).bISSelected)
                    {
                        if (_bIsSelected)
                        {
                            lsSelectedTag[i] = new Cls_TagType();
                            lsSelectedTag[i].dcid = b.dcid;
                            lsSelectedTag[i].vcName = b.vcText;
                            lsSelectedTag[i].vcExplain = b.vcExplain;
                            lsSelectedTag[i++].color_selected = b.ColorDefault;
                        }
                        vcIdTag = vcIdTag + "," + (item as btnSelect).dcid.ToString();
                    }
                }
            }
            // Drops the leading comma, so ",5,9" becomes "5,9".
            if (vcIdTag != "")
                vcIdTag = vcIdTag.Remove(0, 1);
            if (_bIsSelected)
            {
                vcIdObjectSelected = cls.GetdcidObjectList(_enu, vcIdTag);
                if (vcIdObjectSelected == "")
                {
                    // An empty result becomes "-1", so vcIdObjectSelected is never empty after OK
                    // in filter mode.
                    vcIdObjectSelected = "-1";
                }
            }
            else
            {

                // Replaces the links rather than merging them: existing rows for the object,
                // domain and group (-1 for all) are deleted, then one is written per marked tag.
                cls.dcidObject = _dcidObject;
                cls.dcidDomain = _enu.GetHashCode();
                Int32 dcidGroup = -1;
                if (cboGroups.SelectedValue != null && cboGroups.SelectedValue.ToString() != "" && Int32.Parse(cboGroups.SelectedValue.ToString()) > 0)
                {
                    dcidGroup = (Int32)cboGroups.SelectedValue;
                }
                cls.Delete(cls.dcidObject, cls.dcidDomain, dcidGroup);
                if (vcIdTag != "")
                {
                    String[] vcAr = vcIdTag.Split(',');
                    for (int iTag = 0; iTag < vcAr.Length; iTag++)
                    {
                        cls.dcidTag = Int32.Parse(vcAr[iTag]);
                        cls.dcidUser = _dcidUser;
                        // The same cls instance is reused for every tag, so dcid and bDel are
                        // reset before each Write.
                        cls.dcid = -1;
                        cls.bDel = false;
                        cls.Write();
                    }
                }
            }
            // Only OK sets DialogResult; btnClose closes without setting it.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmSelectTags_Shown(object sender, EventArgs e)
        {
            RefreshData();
            // Runs after RefreshData, so the array length matches the buttons just built.
            lsSelectedTag = new Cls_TagType[pnlControls.Controls.Count];
            if (!_bIsSelected)
            {
                FillData();
            }
        }

        private void cboGroups_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bChangeWithChangeGroup)
            {
                // Rebuilds the buttons for the new group and re-marks the linked tags in both
                // modes.
                pnlControls.Controls.Clear();
                RefreshData();
                FillData();
            }
        }
    }
}
