/*
 * A Windows Forms dialog derived from ZARAForm that declares the controls of an account filter
 * screen: group boxes holding date pickers, combo boxes, check boxes, radio buttons, money boxes
 * and From/To text box pairs. Each constructor first records the requested Enu_Acc_FillterType,
 * and in the second constructor a deleted-document flag. It then builds the controls with
 * InitializeComponent, sets the window title from the enum member's name and finishes setup with
 * InitForm. The stored filter type, the flag and the per-instance Cls_Acc_Fillter object are the
 * state these steps share.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ZARA;
using BraroRio;
using TelleRel;
using SelvaTec.Classes;
using FarsiLibrary;

namespace SelvaTec.Frm
{        
    public partial class frm_Acc_Fillters : ZARAForm
    {
        /// <summary>
        /// Holds non-visual components so they can be disposed together with the form, following
        /// the standard Windows Forms designer pattern.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.CheckBox chkEkhtetamie;
        private BraroRio.Controls.ButtonA buttonA1;
        private BraroRio.Controls.ButtonA btnSave;
        private BraroRio.Controls.Buttton_SmallA btnAdd_CollectionTafzill;
        private System.Windows.Forms.TextBox txt_Collection_Tafzill;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox pnlMonde;
        private System.Windows.Forms.TextBox txt_Collection_dcCode;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox pnldcCodeDoc;
        private System.Windows.Forms.ComboBox cbo_bed_Or_bes_Monde;
        private System.Windows.Forms.ComboBox cbo_Condition_Type_Monde;
        private System.Windows.Forms.GroupBox pnlDate;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox chkBastanHesabha;
        private System.Windows.Forms.GroupBox pnl_Tafzil;
        private System.Windows.Forms.GroupBox pnl_Certain;
        /// <summary>
        /// The date range ends use the library's ZARA.Controls.DatePicker rather than the
        /// framework's DateTimePicker.
        /// </summary>
        private ZARA.Controls.DatePicker dFromDate;
        private ZARA.Controls.DatePicker dToDate;
        private System.Windows.Forms.Label lbToDate;
        private System.Windows.Forms.Label lbFromDate;
        private System.Windows.Forms.GroupBox pnlTarazLevel;
        private BraroRio.Controls.Buttton_SmallA btn_Add_Certain_Collection;
        private System.Windows.Forms.TextBox txtCertainCollection;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox pnlGardesh;
        private System.Windows.Forms.GroupBox pnlOtherFillters;
        private System.Windows.Forms.ComboBox cbo_bed_Or_bes_Gardesh;
        private System.Windows.Forms.ComboBox cbo_Condition_Type_Gardesh;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cboTafzillFirst;
        private System.Windows.Forms.ComboBox cboTafzillSecond;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.GroupBox pnlNoteBook_Level;
        private System.Windows.Forms.Label lbCboNoteBook_1;
        private System.Windows.Forms.ComboBox cboNoteBookTafkik;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cboNoteBook_Level;
        private System.Windows.Forms.GroupBox pnlTargetAccontCode;
        private System.Windows.Forms.Label label14;
        private BraroRio.Controls.Buttton_SmallA btnSelectCertainTarget;
        private System.Windows.Forms.TextBox txtCertainTargetCode;
        private System.Windows.Forms.TextBox txtCertainTargetExplane;
        private System.Windows.Forms.GroupBox pnlTargetAccontType;
        private System.Windows.Forms.CheckBox chkTargetDoc_CloseWithGardesh;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtTargetDocCodeRefrence;
        private ZARA.Controls.DatePicker mskDateTargetType;
        private System.Windows.Forms.ComboBox cboTargetDocType;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lbTargetDocType;
        private System.Windows.Forms.GroupBox pnlFoter;
        private System.Windows.Forms.GroupBox PnlIsOk;
        private System.Windows.Forms.RadioButton rdoIsOk_EditNeed;
        private System.Windows.Forms.RadioButton rdoIsOk_Ok;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtOk_Explane;
        private System.Windows.Forms.GroupBox pnlPassOrNot;
        private System.Windows.Forms.RadioButton rdoAllDeuDate;
        private System.Windows.Forms.RadioButton rdoPassDeuDate;
        private System.Windows.Forms.RadioButton rdoDueDateNotPass;
        private System.Windows.Forms.GroupBox pnlMabnayeMohasebe;
        private System.Windows.Forms.RadioButton rdoMabnayeMohasebeCodeAndDate;
        private System.Windows.Forms.RadioButton rdoMabnayeMohasebeCode;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private BraroRio.Controls.Buttton_SmallA btnSelectTargetDoc;
        private System.Windows.Forms.TextBox txtCertain_To_Exp;
        private System.Windows.Forms.TextBox txtCertain_From_Exp;
        /// <summary>
        /// txtCertain_From and txtCertain_To form a From/To pair, each with a matching _Exp text
        /// box and _Btn small button. The Tafzill and General ranges repeat this layout; the dcCode
        /// and CodeRefrence ranges have the From/To boxes and buttons but no _Exp boxes.
        /// </summary>
        private System.Windows.Forms.TextBox txtCertain_To;
        private System.Windows.Forms.TextBox txtCertain_From;
        private BraroRio.Controls.Buttton_SmallA txtCertain_To_Btn;
        private BraroRio.Controls.Buttton_SmallA txtCertain_From_Btn;
        private System.Windows.Forms.TextBox txt_To_dcCode;
        private System.Windows.Forms.TextBox txt_From_dcCode;
        private System.Windows.Forms.TextBox txt_To_Tafzill_Exp;
        private System.Windows.Forms.TextBox txt_From_Tafzill_Exp;
        private BraroRio.Controls.Buttton_SmallA txt_To_Tafzill_Btn;
        private BraroRio.Controls.Buttton_SmallA txt_From_Tafzill_Btn;
        private System.Windows.Forms.TextBox txt_To_Tafzill;
        private System.Windows.Forms.TextBox txt_From_Tafzill;
        private BraroRio.Controls.Buttton_SmallA btnCopy_Tafzill;
        private BraroRio.Controls.Buttton_SmallA btn_Copy_Certain;
        private System.Windows.Forms.GroupBox pnlDeleteDoc;
        private System.Windows.Forms.RadioButton rdoDeleteDocContainsAndDcCodeRefrence;
        private System.Windows.Forms.RadioButton rdoDeleteDocContains;
        private System.Windows.Forms.RadioButton rdoIsOk_Delete;
        private System.Windows.Forms.GroupBox pnltxtdcCodeFirst;
        private System.Windows.Forms.Label label24;
        /// <summary>
        /// Despite its txt prefix, txtdcCodeFirst is a NumericUpDown, so it holds a decimal value
        /// kept within the control's Minimum and Maximum rather than free text. The same holds for
        /// txtGhanoniCustomNumber.
        /// </summary>
        private System.Windows.Forms.NumericUpDown txtdcCodeFirst;
        private System.Windows.Forms.GroupBox pnlGeneral;
        private System.Windows.Forms.TextBox txtGeneral_To_Exp;
        private System.Windows.Forms.TextBox txtGeneralCollection;
        private BraroRio.Controls.Buttton_SmallA btn_Add_General_Collection;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private BraroRio.Controls.Buttton_SmallA txt_To_dcCode_Btn;
        private BraroRio.Controls.Buttton_SmallA txt_From_dcCode_Btn;
        /// <summary>
        /// The Monde and Gardesh conditions each get a From and a To value box of the library's
        /// TextBoxMoney type. They sit next to the cbo_Condition_Type_* and cbo_bed_Or_bes_* combo
        /// boxes declared above.
        /// </summary>
        private ZARA.Controls.TextBoxMoney txt_Condition_Value_Monde_To;
        private ZARA.Controls.TextBoxMoney txt_Condition_Value_Monde_From;
        private ZARA.Controls.TextBoxMoney txt_Condition_Value_Gardesh_To;
        private ZARA.Controls.TextBoxMoney txt_Condition_Value_Gardesh_From;
        private System.Windows.Forms.GroupBox pnlExplaneSearch;
        private System.Windows.Forms.TextBox txtVcExplaneSearch;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtTafsilTargetExplane;
        private System.Windows.Forms.Label label27;
        private BraroRio.Controls.Buttton_SmallA btnSelectTafsilTarget;
        private System.Windows.Forms.TextBox txtTafsilTargetCode;
        private BraroRio.Controls.Buttton_SmallA btnAdd_CollectionTafzill_Tree;
        private BraroRio.Controls.Buttton_SmallA btn_Add_Certain_CollectionTree;
        private System.Windows.Forms.TextBox txtGeneral_From_Exp;
        private System.Windows.Forms.TextBox txtGeneral_To;
        private System.Windows.Forms.TextBox txtGeneral_From;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label25;
        private BraroRio.Controls.Buttton_SmallA btn_Copy_General;
        private BraroRio.Controls.Buttton_SmallA txtGeneral_To_Btn;
        private BraroRio.Controls.Buttton_SmallA txtGeneral_From_Btn;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label lbDcCodeCollection;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.GroupBox pnldcCodeRefrenceDoc;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private BraroRio.Controls.Buttton_SmallA txt_To_Refrence_Btn;
        private BraroRio.Controls.Buttton_SmallA txt_From_Refrence_Btn;
        private System.Windows.Forms.TextBox txt_To_CodeRefrence;
        private System.Windows.Forms.Label lbRefrenceCollection;
        private System.Windows.Forms.TextBox txt_From_CodeRefrence;
        private System.Windows.Forms.TextBox txt_Collection_CodeRefrence;
        private BraroRio.Controls.FentenorDatePeriodPicker fentenorDatePeriodPicker2;
        private System.Windows.Forms.CheckBox chkShowLastGardesh;
        private System.Windows.Forms.GroupBox PnlAccontType;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.ComboBox cboAccontType;
        private System.Windows.Forms.GroupBox pnlGanoni;
        private System.Windows.Forms.CheckBox chkGhanooniSort;
        private System.Windows.Forms.NumericUpDown txtGhanoniCustomNumber;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.ComboBox cboGhanooniCodeTyoe;
        private System.Windows.Forms.ComboBox cboGhanooniTime;
        /// <summary>
        /// txtGhanooniDocDate is a DatePicker, not a TextBox, despite its prefix.
        /// </summary>
        private ZARA.Controls.DatePicker txtGhanooniDocDate;
        private System.Windows.Forms.Label label37;

        string sqStrWhereForNoteBook = "";
        /// <summary>
        /// This default applies only until a constructor body runs. Both constructors here
        /// overwrite it before InitializeComponent, so through them the default never reaches the
        /// title or InitForm.
        /// </summary>
        Enu_Acc_FillterType _filterType = Enu_Acc_FillterType.ترازـکل_معین;
        /// <summary>
        /// C# runs field initializers before any constructor body, so this filter object already
        /// exists when InitializeComponent and InitForm run. Each form instance gets its own
        /// object.
        /// </summary>
        Cls_Acc_Fillter objFillter = new Cls_Acc_Fillter();
        /// <summary>
        /// Builds the form for one filter type and leaves _bDeletedDoc false. The order is fixed:
        /// store the type, create the controls, set the title, then call InitForm.
        /// </summary>
        public frm_Acc_Fillters(Enu_Acc_FillterType FilterType)
        {
            // Stored first so that the calls after it see the requested type rather than the field
            // default.
            _filterType = FilterType;
            // Until this runs, the control fields declared above are null, so the step before it
            // touches only plain fields.
            InitializeComponent();
            // The title is the enum member's name with each underscore and each kashida 'ـ'
            // replaced by a space. For example, ترازـکل_معین becomes "تراز کل معین". Each
            // character is replaced on its own, so two adjacent separators give two spaces.
            this.Text = _filterType.ToString().Replace('_', ' ').Replace('ـ', ' ');
            // Runs last, once the type, the flag and the controls are all in place.
            InitForm();
        }
        /// <summary>
        /// Stays false unless the two-argument constructor sets it.
        /// </summary>
        bool _bDeletedDoc = false;
        /// <summary>
        /// Follows the same sequence as the one-argument constructor and also records bDeletedDoc.
        /// </summary>
        public frm_Acc_Fillters(Enu_Acc_FillterType FilterType, bool bDeletedDoc)
        {
            _filterType = FilterType;
            // Like _filterType, this is set before InitializeComponent and InitForm, so both see
            // the caller's value instead of false.
            _bDeletedDoc = bDeletedDoc;            
            InitializeComponent();
            this.Text = _filterType.ToString().Replace('_', ' ').Replace('ـ', ' ');
            InitForm();
        }        
    }
}
