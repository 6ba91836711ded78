/*
 * Keeps a list of launchable program records in an ADO.NET DataSet that mirrors the file data.xml.
 * The constructor builds the table schema and then loads the file into it. Row and FindById copy
 * one row into an itemRec, by position or by primary key. Delete, Update and both AddRecord
 * overloads change the table and then rewrite the whole file at once. Each write method reports
 * failure through its return value instead of throwing.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Start_Shell_2011
{
    class DataLoader
    {
        /// <summary>
        /// Holds the single table "record", which every method reaches as Tables[0].
        /// </summary>
        private DataSet dsData;
        /// <summary>
        /// Set only once, after loading, so Delete and AddRecord do not change it.
        /// </summary>
        public int Count;

        /// <summary>
        /// Any failure while building or loading, such as a missing or malformed data.xml, is shown
        /// in a message box and leaves Count at 0.
        /// </summary>
        public DataLoader()
        {
            try
            {
                dsData = new DataSet("root");

                DataTable tData = new DataTable("record");

                //-------- Создаем в таблице поля ---------
                DataColumn column = new DataColumn();

                column.ColumnName = "id";
                column.DataType = typeof(System.Int32);
                // The id values that AutoIncrement generates are what AddRecord hands back to
                // callers.
                column.AutoIncrement = true;//Делаем primary key
                column.AutoIncrementSeed = 1;//первая запись пустого каталога - id 1 (loaddata берет id > 0)
                column.Unique = true;//Делаем primary key
                tData.Columns.Add(column);

                //Делаем primary key
                tData.PrimaryKey = new DataColumn[] { column };

                // The type column has no default, so a record loaded without it holds DBNull and
                // the string casts in Row and FindById will throw.
                column = new DataColumn();
                column.ColumnName = "type";
                column.DataType = typeof(System.String);
                column.AutoIncrement = false;
                column.Unique = false;
                tData.Columns.Add(column);

                column = new DataColumn();
                column.ColumnName = "title";
                column.DataType = typeof(System.String);
                column.AutoIncrement = false;
                column.Unique = false;
                // Defaults fill any field that a record in data.xml leaves out.
                column.DefaultValue = "Record";
                tData.Columns.Add(column);

                column = new DataColumn();
                column.ColumnName = "categ";
                column.DataType = typeof(System.String);
                column.AutoIncrement = false;
                column.Unique = false;
                column.DefaultValue = "По умолчанию";
                tData.Columns.Add(column);

                column = new DataColumn();
                column.ColumnName = "developer";
                column.DataType = typeof(System.String);
                column.AutoIncrement = false;
                column.Unique = false;
                column.DefaultValue = "";
                tData.Columns.Add(column);

                column = new DataColumn();
                column.ColumnName = "exedir";
                column.DataType = typeof(System.String);
                column.AutoIncrement = false;
                column.Unique = false;
                column.DefaultValue = "";
                tData.Columns.Add(column);

                column = new DataColumn();
                column.ColumnName = "param";
                column.DataType = typeof(System.String);
                column.AutoIncrement = false;
                column.Unique = false;
                column.DefaultValue = "";
                tData.Columns.Add(column);

                column = new DataColumn();
                column.ColumnName = "icodir";
                column.DataType = typeof(System.String);
                column.AutoIncrement = false;
                column.Unique = false;
                column.DefaultValue = "";
                tData.Columns.Add(column);

                column = new DataColumn();
                column.ColumnName = "show";
                column.DataType = typeof(System.Boolean);
                column.AutoIncrement = false;
                column.Unique = false;
                column.DefaultValue = true;
                tData.Columns.Add(column);

                column = new DataColumn();
                column.ColumnName = "pass";
                column.DataType = typeof(System.String);
                column.AutoIncrement = false;
                column.Unique = false;
                // The pass column is a string, so the default false is stored as "False", which
                // Convert.ToBoolean later reads back as false.
                column.DefaultValue = false;
                tData.Columns.Add(column);

                dsData.Tables.Add(tData);

                // The relative name is resolved against the process's current directory, and the
                // schema built above has to exist before this call so that the loaded values are
                // typed to match it.
                dsData.ReadXml("data.xml");
                // Marks the loaded rows as unchanged, so later edits are tracked against the
                // file's contents.
                dsData.AcceptChanges();

                Count = dsData.Tables[0].Rows.Count;

            }
            catch (Exception ex)
            {
                MessageBoxExt.Show(ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// The index is a position in the row collection from 0 to Count - 1 and is not an id, so
        /// an index outside that range throws.
        /// </summary>
        public itemRec Row(int index)
        {
            return new itemRec()
            {
                id = (int)dsData.Tables[0].Rows[index]["id"],
                type = (string)dsData.Tables[0].Rows[index]["type"],
                title = (string)dsData.Tables[0].Rows[index]["title"],
                categ = (string)dsData.Tables[0].Rows[index]["categ"],
                developer = (string)dsData.Tables[0].Rows[index]["developer"],
                exedir = (string)dsData.Tables[0].Rows[index]["exedir"],
                param = (string)dsData.Tables[0].Rows[index]["param"],
                icodir = (string)dsData.Tables[0].Rows[index]["icodir"],
                show = Convert.ToBoolean(dsData.Tables[0].Rows[index]["show"]),
                pass = Convert.ToBoolean(dsData.Tables[0].Rows[index]["pass"])
            };
        }

        /// <summary>
        /// Rows.Find returns null when no row has this key, so an unknown id throws here instead of
        /// returning an empty record.
        /// </summary>
        public itemRec FindById(Int32 id)
        {
            itemRec rec = new itemRec();

            DataRow foundRow;
            foundRow = dsData.Tables[0].Rows.Find(id);

            rec.id = (int)foundRow["id"];
            rec.type = (string)foundRow["type"];
            rec.title = (string)foundRow["title"];
            rec.categ = (string)foundRow["categ"];
            rec.developer = (string)foundRow["developer"];
            rec.exedir = (string)foundRow["exedir"];
            rec.param = (string)foundRow["param"];
            rec.icodir = (string)foundRow["icodir"];
            rec.show = Convert.ToBoolean(foundRow["show"]);
            rec.pass = Convert.ToBoolean(foundRow["pass"]);

            return rec;
        }

        /// <summary>
        /// An unknown id makes Find return null, and that exception is caught and turned into
        /// false.
        /// </summary>
        public bool Delete(Int32 id)
        {
            try
            {
                dsData.Tables[0].Rows.Find(id).Delete();
                // Rewrites the whole file from the table.
                dsData.WriteXml("data.xml");
                return true;
            }
            catch
            { return false;}
        }

        /// <summary>
        /// Each assignment looks the row up again by key, and BeginEdit/EndEdit group the changes
        /// so that constraints are checked once, at the end. An unknown id returns false before any
        /// field changes.
        /// </summary>
        public bool Update(Int32 id, string type, string title, string categ, string developer, string exe, string param, string ico, bool show, bool pass)
        {
            try
            {
                dsData.Tables[0].Rows.Find(id).BeginEdit();
                dsData.Tables[0].Rows.Find(id)["type"] = type;
                dsData.Tables[0].Rows.Find(id)["title"] = title;
                dsData.Tables[0].Rows.Find(id)["categ"] = categ;
                dsData.Tables[0].Rows.Find(id)["developer"] = developer;
                dsData.Tables[0].Rows.Find(id)["exedir"] = exe;
                dsData.Tables[0].Rows.Find(id)["param"] = param;
                dsData.Tables[0].Rows.Find(id)["icodir"] = ico;
                // Assigning the bool pass to its string column stores "True" or "False".
                dsData.Tables[0].Rows.Find(id)["show"] = show;
                dsData.Tables[0].Rows.Find(id)["pass"] = pass;
                dsData.Tables[0].Rows.Find(id).EndEdit();

                dsData.WriteXml("data.xml");
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the new id widened to long, or 0 on failure. Because ids start at 1, 0 cannot be
        /// a real key.
        /// </summary>
        public long AddRecord(string type, string title, string categ, string developer, string exe, string param, string ico, bool show, bool pass)
        {
            long IdentField = 0;

            try
            {
                // The values must follow the order in which the columns were added. The null for
                // id lets AutoIncrement assign a new key, which is returned.
                IdentField = (int)dsData.Tables[0].Rows.Add(new Object[] { null,type,title,categ,developer,exe,param,ico,show,pass })["id"];
                // The file is saved only after the row has been added, so a failed Add leaves
                // data.xml untouched.
                dsData.WriteXml("data.xml");

                return IdentField;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Works like the overload above but takes its values from an itemRec. The rec.id field is
        /// ignored and a fresh key is generated instead.
        /// </summary>
        public long AddRecord(itemRec rec)
        {
            long IdentField = 0;

            try
            {
                // Maps exedir and icodir from the record onto the columns of the same name, in
                // column order.
                IdentField = (int)dsData.Tables[0].Rows.Add(new Object[] { null, rec.type, rec.title, rec.categ, rec.developer, rec.exedir, rec.param, rec.icodir, rec.show, rec.pass })["id"];
                dsData.WriteXml("data.xml");

                return IdentField;
            }
            catch
            {
                return 0;
            }
        }
    }
}
