/*
 * Works as a menu that opens accounting template lists. Each button click builds a new
 * frm_Acc_Shablon_List from two Cls_Acc_SyConstants.enuConstant values and a caption string, then
 * shows it modally. The first value picks a category: the floating template codes, the
 * sales-operation link, the warehouse-operation link, or one of the treasury categories. The
 * second value picks an item within that category. Buttons are tied to these handlers in
 * InitializeComponent through SetupButton, so a handler runs only if it is named there. The form
 * keeps no state of its own between clicks.
 */
using System;
using ZARA;
using SelvaTec.Classes;

namespace SelvaTec.Frm
{
    public partial class frm_Acc_Main_Shablon : ZARAForm
    {
        /// <summary>
        /// InitializeComponent builds every group box and button and subscribes each click handler.
        /// Until it has run, none of the handlers below can be reached from the screen.
        /// </summary>
        public frm_Acc_Main_Shablon()
        {
            InitializeComponent();
        }

        private void frm_Acc_Main_Shablon_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Every resource button in the sales group passes حسابداری_کدهای_شابلون_شناور_سیستم as the
        /// first value. Here the item is فروشگاه, and the third argument is the caption string,
        /// passed as is.
        /// </summary>
        private void btnSaleRoom_Click(object sender, EventArgs e)
        {
            frm_Acc_Shablon_List frm = new frm_Acc_Shablon_List(
                Cls_Acc_SyConstants.enuConstant.حسابداری_کدهای_شابلون_شناور_سیستم,
                Cls_Acc_SyConstants.enuConstant.فروشگاه, "شابلون فروشگاه ها");
            // ShowDialog blocks this handler, and input to this menu, until the list form closes.
            // Only one template list opened from here can be active at a time.
            frm.ShowDialog();
        }

        /// <summary>
        /// Uses the same category as the store button, so the second value, انواع_پرداخت_نقدی, is
        /// all that tells the two lists apart.
        /// </summary>
        private void btnCash_Click(object sender, EventArgs e)
        {
            frm_Acc_Shablon_List frm = new frm_Acc_Shablon_List(
                Cls_Acc_SyConstants.enuConstant.حسابداری_کدهای_شابلون_شناور_سیستم,
                Cls_Acc_SyConstants.enuConstant.انواع_پرداخت_نقدی, "شابلون صندوق ها");
            frm.ShowDialog();
        }

        /// <summary>
        /// The item member is spelled with a double underscore, انواع_پرداخت__کارتخوان. It must
        /// match that spelling in Cls_Acc_SyConstants to compile.
        /// </summary>
        private void btnBank_Click(object sender, EventArgs e)
        {
            frm_Acc_Shablon_List frm = new frm_Acc_Shablon_List(
                Cls_Acc_SyConstants.enuConstant.حسابداری_کدهای_شابلون_شناور_سیستم,
                Cls_Acc_SyConstants.enuConstant.انواع_پرداخت__کارتخوان, "شابلون بانک ها");
            frm.ShowDialog();
        }

        /// <summary>
        /// Organisations use حسابداری_ارتباط_سازمانها as the item, still under the floating-code
        /// category.
        /// </summary>
        private void btnOrgan_Click(object sender, EventArgs e)
        {
            frm_Acc_Shablon_List frm = new frm_Acc_Shablon_List(
                Cls_Acc_SyConstants.enuConstant.حسابداری_کدهای_شابلون_شناور_سیستم,
                Cls_Acc_SyConstants.enuConstant.حسابداری_ارتباط_سازمانها, "شابلون سازمان ها");
            frm.ShowDialog();
        }

        /// <summary>
        /// SetupButton attaches this handler to btnSale, even though its name does not match the
        /// button. It passes حسابداری_اتصال_عملیات_فروش as both the category and the item.
        /// </summary>
        private void btnMainCode_Click(object sender, EventArgs e)
        {
            frm_Acc_Shablon_List frm = new frm_Acc_Shablon_List(
                Cls_Acc_SyConstants.enuConstant.حسابداری_اتصال_عملیات_فروش,
                Cls_Acc_SyConstants.enuConstant.حسابداری_اتصال_عملیات_فروش, "شابلون عملیات فروش");
            frm.ShowDialog();
        }

        /// <summary>
        /// SetupButton attaches this handler to btnSaleBack. It keeps the sales-operation category
        /// and changes only the item, to حسابداری_اتصال_عملیات_برگشت_فروش.
        /// </summary>
        private void btnBackSale_Click(object sender, EventArgs e)
        {
            frm_Acc_Shablon_List frm = new frm_Acc_Shablon_List(
                Cls_Acc_SyConstants.enuConstant.حسابداری_اتصال_عملیات_فروش,
                Cls_Acc_SyConstants.enuConstant.حسابداری_اتصال_عملیات_برگشت_فروش, "شابلون عملیات برگشت از فروش");
            frm.ShowDialog();
        }

        /// <summary>
        /// Wholesale keeps the sales-operation category. Its item is
        /// حسابداری_اتصال_عملیات_فروش_عمده.
        /// </summary>
        private void btnWholesale_Click(object sender, EventArgs e)
        {
            frm_Acc_Shablon_List frm = new frm_Acc_Shablon_List(
                Cls_Acc_SyConstants.enuConstant.حسابداری_اتصال_عملیات_فروش,
                Cls_Acc_SyConstants.enuConstant.حسابداری_اتصال_عملیات_فروش_عمده, "شابلون عملیات فروش عمده");
            frm.ShowDialog();
        }

        /// <summary>
        /// Wholesale return pairs the sales-operation category with
        /// حسابداری_اتصال_عملیات_برگشت_فروش_عمده.
        /// </summary>
        private void btnWholesaleBack_Click(object sender, EventArgs e)
        {
            frm_Acc_Shablon_List frm = new frm_Acc_Shablon_List(
                Cls_Acc_SyConstants.enuConstant.حسابداری_اتصال_عملیات_فروش,
                Cls_Acc_SyConstants.enuConstant.حسابداری_اتصال_عملیات_برگشت_فروش_عمده, "شابلون عملیات برگشت فروش عمده");
            frm.ShowDialog();
        }

        /// <summary>
        /// This button sits in the warehouse group on screen, but it still passes the floating-code
        /// category. Placement in a group box does not change the first value.
        /// </summary>
        private void btnStock_Click(object sender, EventArgs e)
        {
            frm_Acc_Shablon_List frm = new frm_Acc_Shablon_List(
                Cls_Acc_SyConstants.enuConstant.حسابداری_کدهای_شابلون_شناور_سیستم,
                Cls_Acc_SyConstants.enuConstant.انبار, "شابلون انبار ها");
            frm.ShowDialog();
        }

        /// <summary>
        /// Cost centres use مراکز_هزینه as the item under the floating-code category.
        /// </summary>
        private void btnCostCenter_Click(object sender, EventArgs e)
        {
            frm_Acc_Shablon_List frm = new frm_Acc_Shablon_List(
                Cls_Acc_SyConstants.enuConstant.حسابداری_کدهای_شابلون_شناور_سیستم,
                Cls_Acc_SyConstants.enuConstant.مراکز_هزینه, "مراکز هزینه");
            frm.ShowDialog();
        }

        /// <summary>
        /// Providers use حسابداری_ارتباط_تامین_کنندگان as the item.
        /// </summary>
        private void btnProvider_Click(object sender, EventArgs e)
        {
            frm_Acc_Shablon_List frm = new frm_Acc_Shablon_List(
                Cls_Acc_SyConstants.enuConstant.حسابداری_کدهای_شابلون_شناور_سیستم,
                Cls_Acc_SyConstants.enuConstant.حسابداری_ارتباط_تامین_کنندگان, "شابلون تامین کنندگان");
            frm.ShowDialog();
        }

        /// <summary>
        /// Passes شناسنامه_ها as the item, again under the floating-code category.
        /// </summary>
        private void btnShenasName_Click(object sender, EventArgs e)
        {
            frm_Acc_Shablon_List frm = new frm_Acc_Shablon_List(
                Cls_Acc_SyConstants.enuConstant.حسابداری_کدهای_شابلون_شناور_سیستم,
                Cls_Acc_SyConstants.enuConstant.شناسنامه_ها, "شناسنامه ها");
            frm.ShowDialog();
        }

        /// <summary>
        /// Warehouse operation buttons switch the category to حسابداری_اتصال_عملیات_انبار. Each one
        /// pairs it with a single عملیات_انبار_* item; this one pairs it with
        /// عملیات_انبار_رسید_انبار.
        /// </summary>
        private void btnBuy_Click(object sender, EventArgs e)
        {
            frm_Acc_Shablon_List frm = new frm_Acc_Shablon_List(
                Cls_Acc_SyConstants.enuConstant.حسابداری_اتصال_عملیات_انبار,
                Cls_Acc_SyConstants.enuConstant.عملیات_انبار_رسید_انبار, "شابلون عملیات خرید / رسید انبار");
            frm.ShowDialog();
        }

        /// <summary>
        /// Purchase return pairs the warehouse-operation category with عملیات_انبار_برگشت_از_رسید.
        /// </summary>
        private void btnBuyBack_Click(object sender, EventArgs e)
        {
            frm_Acc_Shablon_List frm = new frm_Acc_Shablon_List(
                Cls_Acc_SyConstants.enuConstant.حسابداری_اتصال_عملیات_انبار,
                Cls_Acc_SyConstants.enuConstant.عملیات_انبار_برگشت_از_رسید, "شابلون عملیات برگشت خرید / رسید برگشت انبار");
            frm.ShowDialog();
        }

        /// <summary>
        /// Pairs the warehouse-operation category with عملیات_انبار_حواله_به_تولید.
        /// </summary>
        private void btnHavaleBeTolid_Click(object sender, EventArgs e)
        {
            frm_Acc_Shablon_List frm = new frm_Acc_Shablon_List(
                Cls_Acc_SyConstants.enuConstant.حسابداری_اتصال_عملیات_انبار,
                Cls_Acc_SyConstants.enuConstant.عملیات_انبار_حواله_به_تولید, "شابلون عملیات حواله به تولید");
            frm.ShowDialog();
        }

        /// <summary>
        /// Pairs the warehouse-operation category with عملیات_انبار_برگشت_از_تولید.
        /// </summary>
        private void btnHavaleBeTolid_Back_Click(object sender, EventArgs e)
        {
            frm_Acc_Shablon_List frm = new frm_Acc_Shablon_List(
                Cls_Acc_SyConstants.enuConstant.حسابداری_اتصال_عملیات_انبار,
                Cls_Acc_SyConstants.enuConstant.عملیات_انبار_برگشت_از_تولید, "شابلون عملیات برگشت از تولید");
            frm.ShowDialog();
        }

        /// <summary>
        /// Pairs the warehouse-operation category with عملیات_انبار_حواله_به_فروشگاه.
        /// </summary>
        private void btnHavaleBeForoshgah_Click(object sender, EventArgs e)
        {
            frm_Acc_Shablon_List frm = new frm_Acc_Shablon_List(
                Cls_Acc_SyConstants.enuConstant.حسابداری_اتصال_عملیات_انبار,
                Cls_Acc_SyConstants.enuConstant.عملیات_انبار_حواله_به_فروشگاه, "شابلون عملیات حواله به فروشگاه");
            frm.ShowDialog();
        }

        /// <summary>
        /// Pairs the warehouse-operation category with عملیات_انبار_برگشت_حواله_به_فروشگاه.
        /// </summary>
        private void btnHavaleBeForoshgah_Back_Click(object sender, EventArgs e)
        {
            frm_Acc_Shablon_List frm = new frm_Acc_Shablon_List(
                Cls_Acc_SyConstants.enuConstant.حسابداری_اتصال_عملیات_انبار,
                Cls_Acc_SyConstants.enuConstant.عملیات_انبار_برگشت_حواله_به_فروشگاه, "شابلون عملیات برگشت حواله به فروشگاه");
            frm.ShowDialog();
        }

        /// <summary>
        /// Pairs the warehouse-operation category with عملیات_انبار_تعدیل_مثبت.
        /// </summary>
        private void btnTadillMosbat_Click(object sender, EventArgs e)
        {
            frm_Acc_Shablon_List frm = new frm_Acc_Shablon_List(
                Cls_Acc_SyConstants.enuConstant.حسابداری_اتصال_عملیات_انبار,
                Cls_Acc_SyConstants.enuConstant.عملیات_انبار_تعدیل_مثبت, "شابلون عملیات تعدیل مثبت");
            frm.ShowDialog();
        }

        /// <summary>
        /// Pairs the warehouse-operation category with عملیات_انبار_تعدیل_منفی.
        /// </summary>
        private void btnTadillManfi_Click(object sender, EventArgs e)
        {
            frm_Acc_Shablon_List frm = new frm_Acc_Shablon_List(
                Cls_Acc_SyConstants.enuConstant.حسابداری_اتصال_عملیات_انبار,
                Cls_Acc_SyConstants.enuConstant.عملیات_انبار_تعدیل_منفی, "شابلون عملیات تعدیل منفی");
            frm.ShowDialog();
        }

        /// <summary>
        /// Pairs the warehouse-operation category with عملیات_انبار_حواله_به_مرکز_هزینه.
        /// </summary>
        private void btnHavaleBeMarkazHazine_Click(object sender, EventArgs e)
        {
            frm_Acc_Shablon_List frm = new frm_Acc_Shablon_List(
                Cls_Acc_SyConstants.enuConstant.حسابداری_اتصال_عملیات_انبار,
                Cls_Acc_SyConstants.enuConstant.عملیات_انبار_حواله_به_مرکز_هزینه, "شابلون عملیات حواله به مرکز هزینه");
            frm.ShowDialog();
        }

        /// <summary>
        /// Pairs the warehouse-operation category with عملیات_انبار_برگشت_از_مرکز_هزینه.
        /// </summary>
        private void btnHavaleBeMarkazHazine_Back_Click(object sender, EventArgs e)
        {
            frm_Acc_Shablon_List frm = new frm_Acc_Shablon_List(
                Cls_Acc_SyConstants.enuConstant.حسابداری_اتصال_عملیات_انبار,
                Cls_Acc_SyConstants.enuConstant.عملیات_انبار_برگشت_از_مرکز_هزینه, "شابلون عملیات برگشت از مرکز هزینه");
            frm.ShowDialog();
        }

        private void btnNaghlEnteghal_Click(object sender, EventArgs e)
        {
            frm_Acc_Shablon_List frm = new frm_Acc_Shablon_List(
                Cls_Acc_SyConstants.enuConstant.حسابداری_اتصال_عملیات_انبار,
                Cls_Acc_SyConstants.enuConstant.عملیات_انبار_نقل_و_انتقال, "شابلون عملیات نقل و انتقال");
            frm.ShowDialog();
        }

        private void btnNaghlEnteghalForoshgahi_Click(object sender, EventArgs e)
        {
            frm_Acc_Shablon_List frm = new frm_Acc_Shablon_List(
                Cls_Acc_SyConstants.enuConstant.حسابداری_اتصال_عملیات_انبار,
                Cls_Acc_SyConstants.enuConstant.عملیات_انبار_نقل_و_انتقال_فروشگاهی, "شابلون عملیات نقل و انتقال فروشگاهی");
            frm.ShowDialog();
        }

        /// <summary>
        /// Pairs the warehouse-operation category with عملیات_انبار_رسید_از_تولید.
        /// </summary>
        private void btnResidAzTolid_Click(object sender, EventArgs e)
        {
            frm_Acc_Shablon_List frm = new frm_Acc_Shablon_List(
                Cls_Acc_SyConstants.enuConstant.حسابداری_اتصال_عملیات_انبار,
                Cls_Acc_SyConstants.enuConstant.عملیات_انبار_رسید_از_تولید, "شابلون عملیات رسید از تولید");
            frm.ShowDialog();
        }

        /// <summary>
        /// The three treasury buttons each pass a different treasury category as the first value.
        /// All three pass عملیات_انبار_رسید_از_تولید as the second value, so the first value alone
        /// tells their lists apart.
        /// </summary>
        private void btnTRS_Click(object sender, EventArgs e)
        {
            frm_Acc_Shablon_List frm = new frm_Acc_Shablon_List(
                Cls_Acc_SyConstants.enuConstant.شابلون_کدهای_اصلی_خزانه,
                Cls_Acc_SyConstants.enuConstant.عملیات_انبار_رسید_از_تولید, "شابلون کدهای اصلی خزانه");
            frm.ShowDialog();
        }

        /// <summary>
        /// Goods use کالاها as the item under the floating-code category.
        /// </summary>
        private void btnSaleKala_Click(object sender, EventArgs e)
        {
            frm_Acc_Shablon_List frm = new frm_Acc_Shablon_List(
                Cls_Acc_SyConstants.enuConstant.حسابداری_کدهای_شابلون_شناور_سیستم,
                Cls_Acc_SyConstants.enuConstant.کالاها, "شابلون کالا ها");
            frm.ShowDialog();
        }

        /// <summary>
        /// SetupButton attaches this handler to btnTransport. It passes the warehouse-operation
        /// category with عملیات_انبار_نقل_و_انتقال.
        /// </summary>
        private void btnTransport_Click(object sender, EventArgs e)
        {
            frm_Acc_Shablon_List frm = new frm_Acc_Shablon_List(
                Cls_Acc_SyConstants.enuConstant.حسابداری_اتصال_عملیات_انبار,
                Cls_Acc_SyConstants.enuConstant.عملیات_انبار_نقل_و_انتقال, "شابلون عملیات نقل و انتقال");
            frm.ShowDialog();
        }

        /// <summary>
        /// SetupButton attaches this handler to btnTransPortSaleRoom. It passes the
        /// warehouse-operation category with عملیات_انبار_نقل_و_انتقال_فروشگاهی.
        /// </summary>
        private void btnTransPortSaleRoom_Click(object sender, EventArgs e)
        {
            frm_Acc_Shablon_List frm = new frm_Acc_Shablon_List(
                Cls_Acc_SyConstants.enuConstant.حسابداری_اتصال_عملیات_انبار,
                Cls_Acc_SyConstants.enuConstant.عملیات_انبار_نقل_و_انتقال_فروشگاهی, "شابلون عملیات نقل و انتقال فروشگاهی");
            frm.ShowDialog();
        }

        private void btnShablon_Defult_Click(object sender, EventArgs e)
        {
            frm_Acc_Shablon_List frm = new frm_Acc_Shablon_List(
                Cls_Acc_SyConstants.enuConstant.شابلون_تفصیل_های_پیشفرض,
                Cls_Acc_SyConstants.enuConstant.عملیات_انبار_رسید_از_تولید, "شابلون تفصیل های پیشفرض");
            frm.ShowDialog();
        }

        /// <summary>
        /// Users use کاربران as the item under the floating-code category.
        /// </summary>
        private void btnUsers_Click(object sender, EventArgs e)
        {
            frm_Acc_Shablon_List frm = new frm_Acc_Shablon_List(
                Cls_Acc_SyConstants.enuConstant.حسابداری_کدهای_شابلون_شناور_سیستم,
                Cls_Acc_SyConstants.enuConstant.کاربران, "شابلون کاربران");
            frm.ShowDialog();
        }

        /// <summary>
        /// Passes حسابداری_ارتباط_کارپردازان as the item, under the floating-code category.
        /// </summary>
        private void btnSupplier_Click(object sender, EventArgs e)
        {
            frm_Acc_Shablon_List frm = new frm_Acc_Shablon_List(
                 Cls_Acc_SyConstants.enuConstant.حسابداری_کدهای_شابلون_شناور_سیستم,
                 Cls_Acc_SyConstants.enuConstant.حسابداری_ارتباط_کارپردازان, "شابلون کارپردازان");
            frm.ShowDialog();
        }

        /// <summary>
        /// Payment treasury list: the category is شابلون_خزانه_شعب_پرداخت, and the second value is
        /// the shared one used by all treasury buttons.
        /// </summary>
        private void btnTRSSale_Pardakht_Click(object sender, EventArgs e)
        {
            frm_Acc_Shablon_List frm = new frm_Acc_Shablon_List(
                  Cls_Acc_SyConstants.enuConstant.شابلون_خزانه_شعب_پرداخت,
                  Cls_Acc_SyConstants.enuConstant.عملیات_انبار_رسید_از_تولید, "شابلون کدهای خزانه پرداخت");
            frm.ShowDialog();
        }

        /// <summary>
        /// Receipt treasury list: the category is شابلون_خزانه_شعب_دریافت, with the same shared
        /// second value.
        /// </summary>
        private void btnTRSSale_Daryaft_Click(object sender, EventArgs e)
        {
            frm_Acc_Shablon_List frm = new frm_Acc_Shablon_List(
                 Cls_Acc_SyConstants.enuConstant.شابلون_خزانه_شعب_دریافت,
                 Cls_Acc_SyConstants.enuConstant.عملیات_انبار_رسید_از_تولید, "شابلون کدهای خزانه دریافت");
            frm.ShowDialog();
        }

        private void groupBox8_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// SetupButton places this button in the sales resource group at (165, 147), directly below
        /// btnSaleKala. It passes گروه as the item under the floating-code category.
        /// </summary>
        private void btnSaleKalaGroup_Click(object sender, EventArgs e)
        {
            frm_Acc_Shablon_List frm = new frm_Acc_Shablon_List(
                 Cls_Acc_SyConstants.enuConstant.حسابداری_کدهای_شابلون_شناور_سیستم,
                 Cls_Acc_SyConstants.enuConstant.گروه, "شابلون گروه های کالا");
            frm.ShowDialog();
        }
    }
}
