using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Create_Properties;

namespace Drarivo.Bpms.BI
{
    /// <summary>
    /// A user's saved settings: the user's pfw.USER_CONFIGURATIONS row holds them in LayoutXML as
    /// &lt;Settings&gt;&lt;Setting Name PropertyName Value/&gt;…&lt;/Settings&gt;.
    /// </summary>
    public class USER_CONFIGURATIONS
    {
        /// <summary>The signed-in user whose settings are read and saved.</summary>
        private static int UserId => MelteZo.ClsSetUserAccess._dcidUser;

        private DataTable userConfiguration;

        /// <summary>The user's settings (Name, PropertyName, Value); null when they can't be read.</summary>
        public DataTable UserConfiguration
        {
            get
            {
                if (userConfiguration == null)
                {
                    XDocument layout;
                    bool hasRow;
                    if (ReadLayout(out layout, out hasRow))
                    {
                        userConfiguration = new DataTable("Settings");
                        userConfiguration.Columns.Add("Name", typeof(string));
                        userConfiguration.Columns.Add("PropertyName", typeof(string));
                        userConfiguration.Columns.Add("Value", typeof(string));
                        if (layout != null)
                            foreach (XElement setting in layout.Root.Elements("Setting"))
                                userConfiguration.Rows.Add((string)setting.Attribute("Name"), (string)setting.Attribute("PropertyName"), (string)setting.Attribute("Value"));
                    }
                }
                return userConfiguration;
            }
        }

        /// <summary>The settings saved under name.</summary>
        public DataTable getSetting(string name)
        {
            DataTable all = UserConfiguration;
            if (all == null)
                return null;
            DataTable dt = all.Clone();
            foreach (DataRow row in all.Rows)
                if (Equals(row["Name"], name))
                    dt.ImportRow(row);
            return dt;
        }

        /// <summary>Saves one setting; with replace, an earlier value of the same name and property goes.</summary>
        public bool AddSetting(string name, string propertyName, string value, bool replace)
        {
            XDocument layout;
            bool exists;
            if (!ReadLayout(out layout, out exists))
                return false;
            if (layout == null)
                layout = new XDocument(new XElement("Settings"));
            if (replace)
                layout.Root.Elements("Setting").Where(s => (string)s.Attribute("Name") == name && (string)s.Attribute("PropertyName") == propertyName).Remove();
            layout.Root.Add(new XElement("Setting", new XAttribute("Name", name), new XAttribute("PropertyName", propertyName), new XAttribute("Value", value)));
            userConfiguration = null;
            try
            {
                using (var con = new connectin())
                using (var cmd = new SqlCommand(exists
                    ? "UPDATE pfw.USER_CONFIGURATIONS SET LayoutXML = @LayoutXML WHERE USER_ID = @UserId"
                    : "INSERT INTO pfw.USER_CONFIGURATIONS (USER_ID, LayoutXML) VALUES (@UserId, @LayoutXML)", con.returned()))
                {
                    cmd.Parameters.AddWithValue("@UserId", UserId);
                    cmd.Parameters.AddWithValue("@LayoutXML", layout.ToString(SaveOptions.DisableFormatting));
                    con.open();
                    cmd.ExecuteNonQuery();
                    con.close();
                    return true;
                }
            }
            catch (Exception ex)
            {
                ZARA.Message.ShowMessage("خطا در ثبت اطلاعات\n" + ex.Message, "خطا بانک اطلاعاتی", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>Reads the user's LayoutXML (null when empty) and whether the user has a row; false when the read failed.</summary>
        private static bool ReadLayout(out XDocument layout, out bool hasRow)
        {
            layout = null;
            hasRow = false;
            try
            {
                using (var con = new connectin())
                using (var cmd = new SqlCommand("SELECT LayoutXML FROM pfw.USER_CONFIGURATIONS WHERE USER_ID = @UserId", con.returned()))
                {
                    cmd.Parameters.AddWithValue("@UserId", UserId);
                    con.open();
                    object xml = cmd.ExecuteScalar();
                    con.close();
                    hasRow = xml != null;
                    if (hasRow && !(xml is DBNull))
                        layout = XDocument.Parse(Convert.ToString(xml));
                    return true;
                }
            }
            catch (Exception ex)
            {
                ZARA.Message.ShowMessage("خطا در خواندن اطلاعات\n" + ex.Message, "خطا بانک اطلاعاتی", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
    }
}
