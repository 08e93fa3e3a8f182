/*
 * Provides static helpers for blocking form controls. RemoveClickEvent strips the Click handlers
 * from a control by using reflection to reach Control's non-public Events list under the private
 * static EventClick key. The two private handlers show a fixed no-access message through
 * ZARA.Message.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using ZARA;

namespace SelnoLix.Cls.ClsSetting
{
    class
        ClsSetPermision
    {

        #region SetPermision
        public static void SetPermision(Control GroupControl, ClsForms.enuForms EnuForm, bool bIsOneControl = false)
        {
        }
        public static void SetPermision(Control[] GroupControl, ClsForms.enuForms EnuForm)
        {
        }


        #endregion

        #region SetClick

        private static void item_Click(object sender, EventArgs e)
        {
            ZARA.Message.ShowMessage("کاربر گرامی :\n شما امکان دسترسی به این بخش از نرم افزار را ندارید");
        }

        public static void RemoveClickEvent(Control b)
        {
            // EventClick is the static key object that Control uses for Click in its Events list,
            // so one key serves any control.
            var f = typeof(Control).GetField("EventClick",
                                             System.Reflection.BindingFlags.Static |
                                             System.Reflection.BindingFlags.NonPublic);
            object obj = f.GetValue(b);
            var pi = b.GetType().GetProperty("Events",
                                             System.Reflection.BindingFlags.NonPublic |
                                             System.Reflection.BindingFlags.Instance);
            // list[obj] is the combined delegate of all Click handlers, so removing it clears them
            // all at once. With none attached it is null, and the list is left unchanged.
            var list = (EventHandlerList)pi.GetValue(b, null);
            list.RemoveHandler(obj, list[obj]);
        }
        public static void RemoveClickEvent(Control[] b)
        {
            // The static key is fetched once before the loop. Events is looked up for each element
            // because each control's GetType can differ.
            var f = typeof(Control).GetField("EventClick",
                                             System.Reflection.BindingFlags.Static |
                                             System.Reflection.BindingFlags.NonPublic);

            for (int i = 0; i < b.Length; i++)
            {
                object obj = f.GetValue(b[i]);
                var pi = b[i].GetType().GetProperty("Events",
                                                 System.Reflection.BindingFlags.NonPublic |
                                                 System.Reflection.BindingFlags.Instance);
                var list = (EventHandlerList)pi.GetValue(b[i], null);
                list.RemoveHandler(obj, list[obj]);
            }
        }



        #endregion

        private static void ClsSetPermision_Click(object sender, EventArgs e)
        {
            ZARA.Message.ShowMessage("امکان دسترسی به این بخش را ندارید");
        }
    }
}
