using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Create_Properties;

namespace Drarivo.Bpms.BI
{
    /// <summary>
    /// The dashboards' data and files. Rows live in the pfw schema (005_mineVan ClsScripts): groups,
    /// sub-groups and dashboards are pfw.OBJECTS rows of type 169 under their parent (OBJ_ID, NULL at
    /// the top); a dashboard's .qvw is a pfw.VERSIONS row of type 168 for its object; its load script
    /// parts and script parameters are pfw.OBJECT_ITEMS rows of types 170 and 171 whose PROPERTIES hold
    /// &lt;Script&gt;text&lt;/Script&gt; and &lt;Parameter Name Title DataType DefaultValue Modifiers/&gt;.
    /// A failed query shows its error and gives null, as Create_Properties.select does. The ids that
    /// the forms select in their lists by an int come back as int.
    /// </summary>
    public class ClsDashboard
    {
        public enum Mylanguage1
        {
            fa,
            us
        }

        internal const int RowTypeFile = 168;
        private const int RowTypeScript = 170;
        private const int RowTypeParameter = 171;
        private const int ThumbWidth = 160;
        private const int ThumbHeight = 120;

        public object nvl(object value, object replacement)
        {
            return value == null || value is DBNull ? replacement : value;
        }

        /// <summary>
        /// The groups, sub-groups and dashboards, each with its file version (idversion, FILE_NAME;
        /// NULL for a group). The flags choose the rows: only groups, all, or only dashboards.
        /// </summary>
        public DataTable getdashboardGroupList(bool onlyGroups, bool all, bool onlyDashboards)
        {
            return Fill(@"SELECT o.ID, o.OBJ_ID, o.NAME, o.TITLE, v.ID AS idversion, v.FILE_NAME
FROM pfw.OBJECTS o LEFT JOIN pfw.VERSIONS v ON v.OBJ_ID = o.ID AND v.ROW_TYPE = 168
WHERE o.ROW_TYPE = 169 AND (@All = 1 OR (@OnlyGroups = 1 AND v.ID IS NULL) OR (@OnlyDashboards = 1 AND v.ID IS NOT NULL))
ORDER BY o.ID",
                P("@OnlyGroups", onlyGroups), P("@All", all), P("@OnlyDashboards", onlyDashboards));
        }

        public DataTable getdashboardbyId(int idVersion)
        {
            return Fill(@"SELECT v.ID AS idversion, v.FILE_NAME, o.ID AS id, o.NAME AS Name, o.TITLE AS Title
FROM pfw.VERSIONS v INNER JOIN pfw.OBJECTS o ON o.ID = v.OBJ_ID
WHERE v.ID = @ID", P("@ID", idVersion));
        }

        /// <summary>The file versions already named so (the Latin names are unique).</summary>
        public DataTable getdashboardNameVersion(string fileName)
        {
            return Fill("SELECT ID, FILE_NAME FROM pfw.VERSIONS WHERE ROW_TYPE = 168 AND FILE_NAME = @FileName", P("@FileName", fileName));
        }

        /// <summary>Writes the stored file of the version to path; nothing when it has none.</summary>
        public void FetchFile(string path, int idVersion)
        {
            DataTable dt = Fill("SELECT CONTENT FROM pfw.VERSIONS WHERE ID = @ID", P("@ID", idVersion));
            if (dt != null && dt.Rows.Count > 0 && dt.Rows[0]["CONTENT"] is byte[] content)
                File.WriteAllBytes(path, content);
        }

        public bool insertFile(int rowType, int objId, string fileName, string dateTime, string filePath, string extension, string fileVersion)
        {
            return Run(@"INSERT INTO pfw.VERSIONS (ROW_TYPE, OBJ_ID, FILE_NAME, DATE_TIME, CONTENT, EXTENSION, FILE_VERSION)
VALUES (@RowType, @ObjId, @FileName, @DateTime, @Content, @Extension, @FileVersion)",
                P("@RowType", rowType), P("@ObjId", objId), P("@FileName", fileName), P("@DateTime", dateTime),
                Content(filePath), P("@Extension", extension), P("@FileVersion", fileVersion));
        }

        public bool UpdateFile(int idVersion, string fileName, string dateTime, string filePath)
        {
            return Run("UPDATE pfw.VERSIONS SET FILE_NAME = @FileName, DATE_TIME = @DateTime, CONTENT = @Content WHERE ID = @ID",
                P("@FileName", fileName), P("@DateTime", dateTime), Content(filePath), P("@ID", idVersion));
        }

        /// <summary>Deletes the dashboard: its file version, its script rows and its object row.</summary>
        public bool DeleteDashboardFile(int idVersion, int id)
        {
            return Run(@"DELETE FROM pfw.VERSIONS WHERE ID = @IdVersion
DELETE FROM pfw.OBJECT_ITEMS WHERE OBJ_ID = @ID
DELETE FROM pfw.OBJECTS WHERE ID = @ID", P("@IdVersion", idVersion), P("@ID", id));
        }

        /// <summary>Adds an object row through pfw.SP_AddObject and gives the new row. A parent of 0 or less is none.</summary>
        public DataTable InertObjects(int rowType, int objId, string name, string title)
        {
            return Fill("pfw.SP_AddObject", CommandType.StoredProcedure,
                P("@RowType", rowType), P("@ObjectId", Parent(objId)), P("@Name", name), P("@Title", title),
                P("@CreateDateTime", new bccClassLibrary().getDateNow()));
        }

        public bool UpdateObjects(int objId, string name, string title, int id)
        {
            return Run("UPDATE pfw.OBJECTS SET OBJ_ID = @ObjId, NAME = @Name, TITLE = @Title WHERE ID = @ID",
                P("@ObjId", Parent(objId)), P("@Name", name), P("@Title", title), P("@ID", id));
        }

        public bool DeleteObjects(int id)
        {
            return Run("DELETE FROM pfw.OBJECTS WHERE ID = @ID", P("@ID", id));
        }

        public DataTable selobjectInfo(int id)
        {
            return Fill("SELECT ID, CAST(OBJ_ID AS int) AS OBJ_ID, NAME, TITLE FROM pfw.OBJECTS WHERE ID = @ID", P("@ID", id));
        }

        /// <summary>The domain's values (ID, TITLE), e.g. 4: the row types.</summary>
        public DataTable GetDomains(int domId)
        {
            return Fill("SELECT CAST(ID AS int) AS ID, TITLE FROM pfw.DOMAINS WHERE DOM_ID = @DomId ORDER BY [ORDER], ID", P("@DomId", domId));
        }

        /// <summary>The objects of the row type with their full title path (ID, fulltitle).</summary>
        public DataTable objects_getFullParent(int rowType)
        {
            return Fill("SELECT CAST(ID AS int) AS ID, pfw.FN_GetObjectFullTitle(ID) AS fulltitle FROM pfw.OBJECTS WHERE ROW_TYPE = @RowType", P("@RowType", rowType));
        }

        /// <summary>The dashboard's script parameters (Name, Title, DataType, DefultValue, Modifiers).</summary>
        public DataTable getparametersScriptBI(int objId)
        {
            return Fill(@"SELECT PROPERTIES.value('(/Parameter/@Name)[1]', 'nvarchar(500)') AS Name,
PROPERTIES.value('(/Parameter/@Title)[1]', 'nvarchar(500)') AS Title,
PROPERTIES.value('(/Parameter/@DataType)[1]', 'nvarchar(100)') AS DataType,
PROPERTIES.value('(/Parameter/@DefaultValue)[1]', 'nvarchar(max)') AS DefultValue,
PROPERTIES.value('(/Parameter/@Modifiers)[1]', 'nvarchar(100)') AS Modifiers
FROM pfw.OBJECT_ITEMS WHERE OBJ_ID = @ObjId AND ROW_TYPE = 171 ORDER BY SET_ORDER, ID", P("@ObjId", objId));
        }

        /// <summary>The dashboard's whole load script: its script parts in order, one after another.</summary>
        public string getScripAllBI(int objId)
        {
            DataTable dt = Fill(@"SELECT PROPERTIES.value('(/Script)[1]', 'nvarchar(max)') AS Script
FROM pfw.OBJECT_ITEMS WHERE OBJ_ID = @ObjId AND ROW_TYPE = 170 ORDER BY SET_ORDER, ID", P("@ObjId", objId));
            if (dt == null)
                return "";
            return string.Join(Environment.NewLine, dt.Rows.Cast<DataRow>().Select(r => Convert.ToString(nvl(r["Script"], ""))));
        }

        /// <summary>The folder the dashboards' files are fetched to, with a closing backslash.</summary>
        public string CreateDirectoryBI()
        {
            string folder = Path.Combine(Path.GetTempPath(), "BI") + "\\";
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>The folder of one dashboard's sheet pictures, with a closing backslash.</summary>
        public string CreateDirectoryBashboardFile(string fileName)
        {
            string folder = CreateDirectoryBI() + fileName + "\\";
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>Switches the keyboard to Persian (fa) or English (us) when that input language is installed.</summary>
        public void setLanguage(Mylanguage1 language)
        {
            string code = language == Mylanguage1.fa ? "fa" : "en";
            foreach (InputLanguage input in InputLanguage.InstalledInputLanguages)
            {
                if (input.Culture.TwoLetterISOLanguageName == code)
                {
                    InputLanguage.CurrentInputLanguage = input;
                    return;
                }
            }
        }

        /// <summary>A sheet picture at the size of one tile of the dashboard's thumbnail.</summary>
        public Image resizeimag(Image image)
        {
            return new Bitmap(image, new Size(ThumbWidth, ThumbHeight));
        }

        /// <summary>The dashboard's thumbnail: the sheet pictures as tiles, two to a row; an empty place stays white.</summary>
        public Image CombineImg(Image[] images)
        {
            int rows = Math.Max(1, (images.Length + 1) / 2);
            var result = new Bitmap(ThumbWidth * 2, ThumbHeight * rows);
            using (Graphics g = Graphics.FromImage(result))
            {
                g.Clear(Color.White);
                for (int i = 0; i < images.Length; i++)
                {
                    if (images[i] != null)
                        g.DrawImage(images[i], (i % 2) * ThumbWidth, (i / 2) * ThumbHeight, ThumbWidth, ThumbHeight);
                }
            }
            return result;
        }

        /// <summary>Writes a one-page PDF that shows the picture at its size.</summary>
        public void Createpdf(string path, Image image)
        {
            byte[] jpeg;
            using (var ms = new MemoryStream())
            {
                image.Save(ms, ImageFormat.Jpeg);
                jpeg = ms.ToArray();
            }
            string draw = "q " + image.Width + " 0 0 " + image.Height + " 0 0 cm /Im0 Do Q";
            using (var pdf = new MemoryStream())
            {
                var offsets = new long[6];
                Action<string> write = s => { byte[] b = Encoding.ASCII.GetBytes(s); pdf.Write(b, 0, b.Length); };
                write("%PDF-1.4\n");
                offsets[1] = pdf.Position;
                write("1 0 obj << /Type /Catalog /Pages 2 0 R >> endobj\n");
                offsets[2] = pdf.Position;
                write("2 0 obj << /Type /Pages /Kids [3 0 R] /Count 1 >> endobj\n");
                offsets[3] = pdf.Position;
                write("3 0 obj << /Type /Page /Parent 2 0 R /MediaBox [0 0 " + image.Width + " " + image.Height + "] /Resources << /XObject << /Im0 4 0 R >> >> /Contents 5 0 R >> endobj\n");
                offsets[4] = pdf.Position;
                write("4 0 obj << /Type /XObject /Subtype /Image /Width " + image.Width + " /Height " + image.Height + " /ColorSpace /DeviceRGB /BitsPerComponent 8 /Filter /DCTDecode /Length " + jpeg.Length + " >> stream\n");
                pdf.Write(jpeg, 0, jpeg.Length);
                write("\nendstream endobj\n");
                offsets[5] = pdf.Position;
                write("5 0 obj << /Length " + draw.Length + " >> stream\n" + draw + "\nendstream endobj\n");
                long xref = pdf.Position;
                write("xref\n0 6\n0000000000 65535 f \n");
                for (int i = 1; i < 6; i++)
                    write(offsets[i].ToString("0000000000") + " 00000 n \n");
                write("trailer << /Size 6 /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
                File.WriteAllBytes(path, pdf.ToArray());
            }
        }

        /// <summary>A table from text: rows split by rowSeparator, cells by columnSeparator, the first row naming the columns.</summary>
        public DataTable GetTableFromString(string text, string columnSeparator, string rowSeparator)
        {
            var dt = new DataTable();
            string[] lines = (text ?? "").Split(new[] { rowSeparator }, StringSplitOptions.RemoveEmptyEntries);
            if (lines.Length == 0)
                return dt;
            foreach (string name in lines[0].Split(new[] { columnSeparator }, StringSplitOptions.None))
                dt.Columns.Add(name);
            for (int i = 1; i < lines.Length; i++)
                dt.Rows.Add(lines[i].Split(new[] { columnSeparator }, StringSplitOptions.None).Take(dt.Columns.Count).ToArray<object>());
            return dt;
        }

        private static object Parent(int objId)
        {
            return objId > 0 ? (object)objId : DBNull.Value;
        }

        private static SqlParameter P(string name, object value)
        {
            return new SqlParameter(name, value ?? DBNull.Value);
        }

        private static SqlParameter Content(string filePath)
        {
            return new SqlParameter("@Content", SqlDbType.Image) { Value = File.ReadAllBytes(filePath) };
        }

        private static DataTable Fill(string sql, params SqlParameter[] parameters)
        {
            return Fill(sql, CommandType.Text, parameters);
        }

        private static DataTable Fill(string sql, CommandType type, params SqlParameter[] parameters)
        {
            try
            {
                using (var con = new connectin())
                using (var cmd = new SqlCommand(sql, con.returned()) { CommandType = type })
                {
                    cmd.Parameters.AddRange(parameters);
                    var dt = new DataTable();
                    con.open();
                    new SqlDataAdapter(cmd).Fill(dt);
                    con.close();
                    return dt;
                }
            }
            catch (Exception ex)
            {
                ZARA.Message.ShowMessage("خطا در خواندن اطلاعات\n" + ex.Message, "خطا بانک اطلاعاتی", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        private static bool Run(string sql, params SqlParameter[] parameters)
        {
            try
            {
                using (var con = new connectin())
                using (var cmd = new SqlCommand(sql, con.returned()))
                {
                    cmd.Parameters.AddRange(parameters);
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
    }
}
