/*
 * Holds one tblConfigPrint record in memory and moves it to and from the database as SQL text
 * built here. Fill loads a row by dcid into the properties. Write then sends an INSERT when dcid
 * is -1, or else an UPDATE of that row. So a caller sets or loads dcid before changing the fields.
 * The select object runs the reads and the IDU object runs the writes, and each instance creates
 * its own pair. The string getters and Esc both double single quotes so values can sit inside
 * quoted SQL literals.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using Create_Properties;
using TelneLix;
using ZARA;

namespace SelnoLix.Cls.ClsSetting
{


    class ClsConfigPrint
    {
        /// <summary>
        /// Runs the write statements through Doing and Doing_WithScop.
        /// </summary>
        IDU obji = new IDU();
        /// <summary>
        /// Runs the read statements and returns a DataSet or a DataTable.
        /// </summary>
        select objs = new select();

        /// <summary>
        /// -1 marks a record not yet stored: Write inserts it and Fill does nothing.
        /// </summary>
        private int _dcid;

        public int dcid
        {
            get { return _dcid; }
            set { _dcid = value; }
        }

        private int _dcidSale;

        public int dcidSale
        {
            get { return _dcidSale; }
            set { _dcidSale = value; }
        }

        private string _vcName;

        public string vcName
        {
            // Returns the text with each ' doubled, so O'Neil becomes O''Neil, while the field
            // keeps the raw text. A null field makes Replace throw here. The other string getters
            // follow the same rule.
            get { return _vcName.Replace("'", "''"); }
            set { _vcName = value; }
        }

        private string _vcCode;

        public string vcCode
        {
            get { return _vcCode.Replace("'", "''"); }
            set { _vcCode = value; }
        }

        private string _vcMobile;

        public string vcMobile
        {
            get { return _vcMobile.Replace("'", "''"); }
            set { _vcMobile = value; }
        }

        private string _vcPhone;

        public string vcPhone
        {
            get { return _vcPhone.Replace("'", "''"); }
            set { _vcPhone = value; }
        }

        private string _vcFax;

        public string vcFax
        {
            get { return _vcFax.Replace("'", "''"); }
            set { _vcFax = value; }
        }

        private string _vcAddress;

        public string vcAddress
        {
            get { return _vcAddress.Replace("'", "''"); }
            set { _vcAddress = value; }
        }

        private string _vcClientVoice;

        public string vcClientVoice
        {
            get { return _vcClientVoice.Replace("'", "''"); }
            set { _vcClientVoice = value; }
        }

        private string _vcTelegram;

        public string vcTelegram
        {
            get { return _vcTelegram.Replace("'", "''"); }
            set { _vcTelegram = value; }
        }

        private string _vcEmail;

        public string vcEmail
        {
            get { return _vcEmail.Replace("'", "''"); }
            set { _vcEmail = value; }
        }

        private string _vcWebSite;

        public string vcWebSite
        {
            get { return _vcWebSite.Replace("'", "''"); }
            set { _vcWebSite = value; }
        }

        private string _vcFaceBook;

        public string vcFaceBook
        {
            get { return _vcFaceBook.Replace("'", "''"); }
            set { _vcFaceBook = value; }
        }

        private string _vcTabligh;

        public string vcTabligh
        {
            get { return _vcTabligh.Replace("'", "''"); }
            set { _vcTabligh = value; }
        }

        private Image _imImage;

        /// <summary>
        /// Set by Fill from the imImage column; neither of Write's statements includes it.
        /// </summary>
        public Image imImage
        {
            get { return _imImage; }
            set { _imImage = value; }
        }

        private static string Esc(string value)
        {
            // Write passes the backing fields here rather than the getters, so a null value gives
            // null instead of throwing, and "'" + null + "'" becomes the empty literal ''.
            return value?.Replace("'", "''");
        }

        public int Write()
        {
            string vcodeSql = string.Empty;

            // -1 chooses INSERT; any other dcid updates the row with that id.
            if (dcid == -1)
            {
                vcodeSql = "Insert Into[tblConfigPrint] " +
                    "([dcidSale]," +
                    "[vcName]," +
                    "[vcCode]," +
                    "[vcMobile]," +
                    "[vcPhone]," +
                    "[vcFax]," +
                    "[vcAddress]," +
                    "[vcClientVoice]," +
                    "[vcTelegram]," +
                    "[vcEmail]," +
                    "[vcWebSite]," +
                    "[vcFaceBook]," +
                    "[vcTabligh]" +

                    ") Values(" +

                    "'" + _dcidSale.ToString() + "'," +
                    "'" + Esc(_vcName) + "'," +
                    "'" + Esc(_vcCode) + "'," +
                    "'" + Esc(_vcMobile) + "'," +
                    "'" + Esc(_vcPhone) + "'," +
                    "'" + Esc(_vcFax) + "'," +
                    "'" + Esc(_vcAddress) + "'," +
                    "'" + Esc(_vcClientVoice) + "'," +
                    "'" + Esc(_vcTelegram) + "'," +
                    "'" + Esc(_vcEmail) + "'," +
                    "'" + Esc(_vcWebSite) + "'," +
                    "'" + Esc(_vcFaceBook) + "'," +
                    "'" + Esc(_vcTabligh) + "')";

                // Returns what Doing_WithScop returns for the insert, whereas the update branch
                // returns dcid itself.
                return (obji.Doing_WithScop(vcodeSql));
            }
            else
            {
                vcodeSql = "UPDATE [tblConfigPrint] SET " +

                    "[dcidSale]='" + _dcidSale.ToString() + "'," +
                    "[vcName]='" + Esc(_vcName) + "'," +
                    "[vcCode]='" + Esc(_vcCode) + "'," +
                    "[vcMobile]='" + Esc(_vcMobile) + "'," +
                    "[vcPhone]='" + Esc(_vcPhone) + "'," +
                    "[vcFax]='" + Esc(_vcFax) + "'," +
                    "[vcAddress]='" + Esc(_vcAddress) + "'," +
                    "[vcClientVoice]='" + Esc(_vcClientVoice) + "'," +
                    "[vcTelegram]='" + Esc(_vcTelegram) + "'," +
                    "[vcEmail]='" + Esc(_vcEmail) + "'," +
                    "[vcWebSite]='" + Esc(_vcWebSite) + "'," +
                    "[vcFaceBook]='" + Esc(_vcFaceBook) + "'," +
                    "[vcTabligh]='" + Esc(_vcTabligh) + "'" +


                    " WHERE dcid=" + _dcid.ToString();

                // The result of Doing is not checked on this path.
                obji.Doing(vcodeSql);

                return dcid;
            }
        }

        /// <summary>
        /// Reads the vwConfigPrint view, not the table. A call with no arguments binds to this
        /// overload rather than to the one with optional parameters. Returns null when selected
        /// returns null.
        /// </summary>
        public DataTable Select_All()
        {
            DataTable dt = null;
            string vcCodeSql = "Select * from [vwConfigPrint] \n";
            DataSet ds = objs.selected(vcCodeSql);
            if (ds != null) dt = ds.Tables[0];
            return dt;

        }

        public DataTable Select_All(string vcCondition = "", string vcServername = "")
        {
            // vcCondition is appended after a newline as raw SQL, such as "where dcid=3"; an empty
            // value returns every row. vcServername is passed on to selected_DataTable.
            string vcCodeSql = "Select * from [tblConfigPrint] \n" + vcCondition;
            return objs.selected_DataTable(vcCodeSql, vcServername);
        }

        public DataTable Select_AllByStationID(int dcidStation, string vcServername = "")
        {
            // Keeps only configs whose dcidSale is the dcid of a tblStock row at the given
            // station; for station 2, a config with dcidSale 5 appears only if stock 5 has
            // dcidStation 2.
            string vcCodeSql = "SELECT t.dcid, t.dcidSale, t.vcName, t.vcCode, t.vcMobile, t.vcPhone, t.vcFax, \n" +
                "       t.vcAddress, t.vcClientVoice, t.vcTelegram, t.vcEmail, t.vcWebSite, \n" +
                "       t.vcFaceBook, t.vcTabligh, t.imImage \n" +
                "FROM   [tblConfigPrint] t \n" +
                "       INNER JOIN tblStock AS ts \n" +
                "            ON  ts.dcid = t.dcidSale \n" +
                "WHERE ts.dcidStation=" + dcidStation.ToString();

            return objs.selected_DataTable(vcCodeSql, vcServername);
        }

        public void Fill(int dcid)
        {
            // Leaves every property unchanged for -1, and also when no row matches.
            if (dcid == -1) return;

            DataTable dt = null;
            string vcCodeSql = " Select * from [tblConfigPrint] where dcid=" + dcid.ToString();
            DataSet ds = objs.selected(vcCodeSql);
            if (ds != null) dt = ds.Tables[0];

            if (dt != null)
                if (dt.Rows.Count != 0)
                {
                    // Goes through the setters, so the fields hold the raw text and the getters
                    // escape it later.
                    this.dcid = int.Parse(dt.Rows[0]["dcid"].ToString());
                    dcidSale = int.Parse(dt.Rows[0]["dcidSale"].ToString());
                    vcName = dt.Rows[0]["vcName"].ToString();
                    vcCode = dt.Rows[0]["vcCode"].ToString();
                    vcMobile = dt.Rows[0]["vcMobile"].ToString();
                    vcPhone = dt.Rows[0]["vcPhone"].ToString();
                    vcFax = dt.Rows[0]["vcFax"].ToString();
                    vcAddress = dt.Rows[0]["vcAddress"].ToString();
                    vcClientVoice = dt.Rows[0]["vcClientVoice"].ToString();
                    vcTelegram = dt.Rows[0]["vcTelegram"].ToString();
                    vcEmail = dt.Rows[0]["vcEmail"].ToString();
                    vcWebSite = dt.Rows[0]["vcWebSite"].ToString();
                    vcFaceBook = dt.Rows[0]["vcFaceBook"].ToString();
                    vcTabligh = dt.Rows[0]["vcTabligh"].ToString();
                    try
                    {
                        Image imImage = null;
                        // A DBNull or non-byte column fails this cast, and unreadable bytes fail
                        // Image.FromStream. Either way the catch swallows the error and imImage
                        // keeps its previous value.
                        byte[] im = (byte[])dt.Rows[0]["imImage"];
                        MemoryStream ms = new MemoryStream(im, 0, im.Length);
                        ms.Write(im, 0, im.Length);
                        imImage = Image.FromStream(ms, true);

                        this.imImage = imImage;

                    }
                    catch (Exception)
                    {
                        // ignored
                    }


                }
        }

        public bool Delete(int dcidDel)
        {
            // Removes only the row with this dcid.
            string vcCodeSql = "Delete From [tblConfigPrint] where dcid=" + dcidDel.ToString();
            return (obji.Doing(vcCodeSql));
        }
        public bool Delete()
        {
            // Has no WHERE clause, so it removes every row of tblConfigPrint.
            string vcCodeSql = "Delete From [tblConfigPrint] ";
            return (obji.Doing(vcCodeSql));
        }
    }
}
