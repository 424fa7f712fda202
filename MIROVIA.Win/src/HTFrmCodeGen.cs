/*
 * Generates C# source for five layers (entity, data-access interface, data-access class, factory
 * method and business class) from the column metadata of a SQL Server table. Each generator writes
 * through WriteMsg into the rich text box, which serves both as the display and as the buffer that
 * WriteFile saves. The Gen button clears the box and runs one generator, chosen by the checked
 * radio button, for the table name typed in. The batch button instead reads table names from the
 * box, empties the output folder and saves every layer of every table to its own file. Most
 * generators first run the query built by GetTableColumnSQL and map each column type through
 * GetFieldType and GetSQLDataType. The data-access and business generators also load the compiled
 * model assembly and read LinkTable, LinkField and ShowIndex from the model type by reflection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using MIROVIA.Global;
using MIROVIA.BLL;
using MIROVIA.Model;
using MIROVIA.Controls;

namespace MIROVIA.Win
{
    /// <summary>
    /// Form that reads a table's column metadata and turns it into source for five layers. The log
    /// box holds the generated text for one layer at a time; for a batch run it first holds the
    /// list of table names.
    /// </summary>
    public class HTFrmCodeGen : HTBaseWin03
    {
        /// <summary>
        /// Designer component container. It stays null unless components are added to it, and
        /// Dispose only disposes it when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Top strip of the form that holds the table name box, the five layer buttons, the folder
        /// box and both action buttons.
        /// </summary>
        private MIROVIA.Controls.HTPanel htPanelRpt01;
        /// <summary>
        /// Single-table input. CodeGen reads it untrimmed, while the _V10 generators trim it
        /// themselves.
        /// </summary>
        private MIROVIA.Controls.HTTextBox htTextBoxTableName;
        private MIROVIA.Controls.HTLabel htLabel7;
        /// <summary>
        /// Runs CodeGen. That path only shows the result and saves nothing to disk.
        /// </summary>
        private MIROVIA.Controls.HTButtonNormal htButtonNormalGen;
        /// <summary>
        /// CodeGen tests these five radio buttons in a fixed order (Model, IDAL, DAL, DALFactory,
        /// BLL), and the first one found checked decides the layer.
        /// </summary>
        private MIROVIA.Controls.HTRadioButton htRadioButtonBLL;
        private MIROVIA.Controls.HTRadioButton htRadioButtonDALFactory;
        private MIROVIA.Controls.HTRadioButton htRadioButtonDAL;
        private MIROVIA.Controls.HTRadioButton htRadioButtonIDAL;
        private MIROVIA.Controls.HTRadioButton htRadioButtonModel;
        /// <summary>
        /// Shared output buffer. WriteMsg appends to it, WriteFile saves its Lines, and
        /// BatchCodeGen reads its text as the table list before overwriting it.
        /// </summary>
        private MIROVIA.Controls.HTRichTextBox htRichTextBoxLog;
        /// <summary>
        /// Runs BatchCodeGen, which deletes and rewrites files in the folder named in
        /// htTextBoxPath.
        /// </summary>
        private MIROVIA.Controls.HTButtonNormal htButtonNormalBatchGenCode;
        /// <summary>
        /// Output folder text. It is read each time WriteFile and BatchCodeGen run, so edits made
        /// before a click take effect without restarting.
        /// </summary>
        private MIROVIA.Controls.HTTextBox htTextBoxPath;
        private MIROVIA.Controls.HTLabel htLabel1;

        /// <summary>
        /// Fetched once, when the form is created. Every metadata read passes GetTableColumnSQL's
        /// text to GetDataBySQL and uses Tables[0] of the result.
        /// </summary>
        private BLLDB _BLLDB = BLLDB.GetInstance();

        /// <summary>
        /// Handlers are attached after InitializeComponent, which creates the buttons. InitWin then
        /// selects Model before the user can click.
        /// </summary>
        public HTFrmCodeGen()
        {
            // Creates the buttons and radio buttons, so it must come before the event hookups and
            // InitWin, which would otherwise dereference null fields.
            InitializeComponent();

            // The single-layer path: CodeGen runs one generator into the box and nothing is
            // written to disk.
            this.htButtonNormalGen.Click += new EventHandler(this.HtButtonNormalGen_Click);
            // The batch path writes files, so clicking it deletes the current contents of the
            // output folder.
            this.htButtonNormalBatchGenCode.Click += new EventHandler(this.HtButtonNormalBatchGenCode_Click);

            this.InitWin();
            // OpenWin has an empty body, so this call has no effect on the form.
            this.OpenWin();
        }

        private void InitWin()
        {
            // Keeps one layer selected from the start, so Gen always produces output.
            this.htRadioButtonModel.Checked = true;
            // Default output folder, shown in the box so it can be changed before a batch run.
            this.htTextBoxPath.Text = @"d:\HTDK\Source";
        }

        private void OpenWin()
        {
        }

        private void ClearMsg()
        {
            // Empties the box so the next generator starts on a blank buffer. The generators never
            // clear it themselves.
            this.htRichTextBoxLog.Clear();
        }

        /// <summary>
        /// Every generator writes through here, so the log box is both the display and the buffer
        /// that WriteFile saves. DoEvents lets the box repaint between lines; it also handles
        /// pending input, such as a button click, while generation runs.
        /// </summary>
        private void WriteMsg(String strMsg = "")
        {
            // Each call appends exactly one line ending in a CR LF. A call with no argument
            // therefore emits a blank line in the generated source.
            this.htRichTextBoxLog.AppendText(strMsg + "\r\n");
            Application.DoEvents();
        }

        /// <summary>
        /// Underscores are dropped and "Info" is appended: "HR_Emp" gives "HREmpInfo". Tables whose
        /// names differ only in underscores map to the same class and file name.
        /// </summary>
        private String GetModelName(String strTableName)
        {
            // An empty table name produces just "Info".
            return strTableName.Replace("_", "") + "Info";
        }

        /// <summary>
        /// "HR_Emp" gives "BLLHREmp".
        /// </summary>
        private String GetBLLName(String strTableName)
        {
            return "BLL" + strTableName.Replace("_", "");
        }

        /// <summary>
        /// "HR_Emp" gives "DALHREmp". The factory method emitted by CodeGenDALFactory looks the
        /// class up by this name at run time.
        /// </summary>
        private String GetDALName(String strTableName)
        {
            return "DAL" + strTableName.Replace("_", "");
        }

        /// <summary>
        /// "HR_Emp" gives "IDALHREmp".
        /// </summary>
        private String GetIDALName(String strTableName)
        {
            return "IDAL" + strTableName.Replace("_", "");
        }

        /// <summary>
        /// Generates one layer for the table name in the box, used as typed without trimming. The
        /// box is cleared first because every generator only appends. InitWin checks Model, so with
        /// the radio group in its initial state one branch always runs.
        /// </summary>
        private void CodeGen()
        {
            ClearMsg();
            // The text is taken as typed. Surrounding spaces go unchanged into the class names and
            // into the object_id lookup of the metadata query.
            String strTableName = this.htTextBoxTableName.Text;

            // Each branch returns after its generator, so at most one layer is generated per click
            // even if the checks were to overlap.
            if (this.htRadioButtonModel.Checked == true)
            {
                CodeGenModel(strTableName);
                return;
            }
            else if (this.htRadioButtonIDAL.Checked == true)
            {
                CodeGenIDAL(strTableName);
                return;
            }
            else if (this.htRadioButtonDAL.Checked == true)
            {
                CodeGenDAL(strTableName);
                return;
            }
            else if (this.htRadioButtonDALFactory.Checked == true)
            {
                CodeGenDALFactory(strTableName);
                return;
            }
            else if (this.htRadioButtonBLL.Checked == true)
            {
                CodeGenBLL(strTableName);
                return;
            }
        }

        private void WriteFile(String strFileName)
        {
            // The file is opened in append mode, so writing to a name that already exists adds to
            // that file instead of replacing it. The file receives exactly the lines shown in the
            // log box. For table "HR_Emp" the model file is the folder text + "\HREmpInfo.cs"; the
            // backslash is always added, even when the folder text already ends with one.
            TextWriter sw = new StreamWriter(this.htTextBoxPath.Text + @"\" + strFileName + ".cs", true);

            // Each element of Lines is written with WriteLine, so the file gets the writer's own
            // line terminator between lines.
            foreach (String str in this.htRichTextBoxLog.Lines)
            {
                sw.WriteLine(str);
            }

            // Close flushes the buffered text and releases the file. This is needed before the
            // next append to the same name, such as DataAccess for the next table in a batch.
            sw.Close();
        }

        private void BatchCodeGen()
        {
            // The folder is read once here; editing the box during the run does not redirect the
            // remaining files.
            String strCodePath = this.htTextBoxPath.Text;
            // Every file directly inside the output folder is deleted, whatever its extension;
            // subfolders and their contents are left alone. This has to happen before the loop
            // because WriteFile appends. DataAccess.cs in particular collects one factory method
            // per table and would otherwise keep the methods from earlier runs.
            if (Directory.Exists(strCodePath) == true)
            {
                foreach (String delFileName in Directory.GetFiles(strCodePath))
                {
                    File.Delete(delFileName);
                }
            }
            else
            {
                // CreateDirectory also creates any missing parent folders in the path.
                Directory.CreateDirectory(strCodePath);
            }

            // The table list is the log box's current text, one table name per line. It is copied
            // into a list before the first Clear below, so clearing the box inside the loop does
            // not change what is iterated.
            List<String> listTable = this.htRichTextBoxLog.Lines.ToList<String>();

            // Reused for every line of the list. After trimming it holds the name used for every
            // layer of that table.
            string strTableName = "";
            foreach (String strT in listTable)
            {
                // Names are trimmed and blank lines skipped, so indentation and trailing empty
                // lines in the list do no harm.
                strTableName = strT.Trim();
                if (strTableName == "")
                    continue;

                // The box must be cleared before each layer: WriteFile saves the whole box, so
                // without the clear each file would also carry the layers written before it.
                this.htRichTextBoxLog.Clear();
                this.CodeGenModel(strTableName);
                // Lets the box repaint with the new text before it is written out.
                Application.DoEvents();
                // If any generator above throws, for example on an unmapped column type, the
                // exception leaves the loop. Files already written stay, and later tables are not
                // processed.
                this.WriteFile(this.GetModelName(strTableName));

                this.htRichTextBoxLog.Clear();
                // The interface layer needs no metadata and no model assembly, so it cannot fail
                // on column types.
                this.CodeGenIDAL(strTableName);
                Application.DoEvents();
                // For "HR_Emp" this writes IDALHREmp.cs into the output folder.
                this.WriteFile(this.GetIDALName(strTableName));

                this.htRichTextBoxLog.Clear();
                // This is the short DAL generator, which writes only the class declaration
                // deriving from DAL<Model>.
                this.CodeGenDAL(strTableName);
                Application.DoEvents();
                // For "HR_Emp" this writes DALHREmp.cs.
                this.WriteFile(this.GetDALName(strTableName));

                this.htRichTextBoxLog.Clear();
                this.CodeGenDALFactory(strTableName);
                Application.DoEvents();
                // Every table in the list writes into the same DataAccess.cs. After a batch it
                // holds one Create method per table, in list order, with no class or namespace
                // around them.
                this.WriteFile("DataAccess");

                this.htRichTextBoxLog.Clear();
                // CodeGenBLL reads the model type from the compiled MIROVIA.Model.DLL. The model
                // file written above for this table has no effect on that until the assembly is
                // rebuilt and the tool restarted.
                this.CodeGenBLL(strTableName);
                Application.DoEvents();
                // For "HR_Emp" this writes BLLHREmp.cs. It is the last of the five writes for that
                // table.
                this.WriteFile(this.GetBLLName(strTableName));
            }
        }

        /// <summary>
        /// Writes the entity with explicit backing fields. The first loop declares one field per
        /// column with a default for its type, and the second loop adds a property over each field.
        /// The first partial part is emitted empty.
        /// </summary>
        private void CodeGenModel_V10(String strTableName)
        {
            // Scratch values overwritten for every row in both loops. Nothing carries over from
            // one column to the next.
            String strColumnName = "";
            String strColumnType = "";
            String strCSharpType = "";
            int nColumnLen = 0;

            String strModelName = GetModelName(strTableName);

            // Loads one row per column, in declaration order, for the table as typed. An unknown
            // name yields no rows and a class with no members.
            DataSet ds = _BLLDB.GetDataBySQL(GetTableColumnSQL(strTableName), -1);

            WriteMsg("using System;");
            WriteMsg("using System.Text;");
            WriteMsg("using System.Collections.Generic;");
            WriteMsg("using System.Data;");
            WriteMsg("");
            WriteMsg("namespace MIROVIA.Model");
            WriteMsg("{");
            WriteMsg("");
            // The same class name appears twice, so both parts compile into one partial class. The
            // first part is left empty.
            WriteMsg("	public partial class " + strModelName);
            WriteMsg("	{");
            WriteMsg("	}");
            WriteMsg("");
            WriteMsg("");
            // DBInfo receives the table name exactly as given, underscores included, while the
            // class name has them removed.
            WriteMsg("	[DBInfo(\"" + strTableName + "\")]");
            WriteMsg("	public partial class " + strModelName);
            WriteMsg("	{");
            WriteMsg("");
            WriteMsg("");

            string strComment = "";

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                strColumnName = Convert.ToString(dr["ColName"]);
                // Here the type is upper-cased before mapping. GetFieldType compares
                // case-insensitively, so the result is the same as in the second loop, which keeps
                // the systypes casing.
                strColumnType = Convert.ToString(dr["ColType"]).ToUpper();
                strCSharpType = GetFieldType(strColumnType);
                nColumnLen = Convert.ToInt32(dr["ColLen"]);

                // Both sides are upper-cased, so these tests ignore case. Each of the six results
                // GetFieldType can return falls into one of the four branches.
                if (strCSharpType.ToUpper() == "Guid?".ToUpper() ||
                    strCSharpType.ToUpper() == "DateTime?".ToUpper())
                {
                    // Guid? and DateTime? fields start as null, bool as false, string as "", and
                    // int and decimal as 0.
                    WriteMsg("		private " + strCSharpType + " _" + strColumnName + " = null;");
                }
                else if (strCSharpType.ToUpper() == "bool".ToUpper())
                {
                    WriteMsg("		private bool _" + strColumnName + " = false;");
                }
                else if (strCSharpType.ToUpper() == "string".ToUpper())
                {
                    WriteMsg("		private string _" + strColumnName + " = \"\";");
                }
                else if (strCSharpType.ToUpper() == "int".ToUpper() ||
                         strCSharpType.ToUpper() == "decimal".ToUpper())
                {
                    WriteMsg("		private " + strCSharpType + " _" + strColumnName + " = 0;");
                }
            }

            WriteMsg("");
            WriteMsg("");
            // The second pass walks the same rows in the same order. Each property therefore sits
            // over the field declared for the same column in the first loop.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                strColumnName = Convert.ToString(dr["ColName"]);
                strColumnType = Convert.ToString(dr["ColType"]);
                strCSharpType = GetFieldType(strColumnType);
                String strSQLDataType = this.GetSQLDataType(strColumnType);
                nColumnLen = Convert.ToInt32(dr["ColLen"]);
                strComment = Convert.ToString(dr["ColDesp"]);

                WriteMsg("");
                WriteMsg("		/// <summary>");
                WriteMsg("		/// " + strComment);
                WriteMsg("		/// </summary>");
                // The Field attribute keeps the type name in the casing systypes reports, because
                // this loop does not upper-case it.
                WriteMsg("		[Field(\"" + strColumnType + "\" ," + nColumnLen.ToString() + ")]");
                WriteMsg("		public " + strCSharpType + " " + strColumnName);
                WriteMsg("		{");
                // The getter and setter use the underscore-prefixed field from the first loop,
                // e.g. _Name behind the Name property.
                WriteMsg("			get { return _" + strColumnName + "; }");
                WriteMsg("			set { _" + strColumnName + " = value; }");
                WriteMsg("		}");
            }

            WriteMsg("");
            WriteMsg("");
            WriteMsg("	}");
            WriteMsg("");
            WriteMsg("");
            WriteMsg("}");
        }

        /// <summary>
        /// Writes the entity as two partial parts. The first has link attributes and an InitData
        /// hook; the second, marked with DBInfo, has one auto-property per column and a constructor
        /// that sets defaults.
        /// </summary>
        private void CodeGenModel(String strTableName)
        {
            // Scratch values reused by all three column loops of this generator.
            String strColumnName = "";
            String strColumnType = "";
            String strCSharpType = "";
            int nColumnLen = 0;

            String strModelName = GetModelName(strTableName);

            // Read once, and all three loops below iterate the same rows, so properties and
            // constructor defaults stay in column order.
            DataSet ds = _BLLDB.GetDataBySQL(GetTableColumnSQL(strTableName), -1);

            WriteMsg("using System;");
            WriteMsg("using System.Text;");
            WriteMsg("using System.Collections.Generic;");
            WriteMsg("using System.Data;");
            WriteMsg("");

            WriteMsg("namespace MIROVIA.Model");
            WriteMsg("{");

            WriteMsg("");
            // This is fixed text, the same for every table, and does not depend on strTableName.
            // Once compiled, the LinkTable and LinkField attributes in this part decide which
            // joins, link fields and cache tables the DAL and BLL generators emit.
            WriteMsg("	[LinkTable(\"HR_Emp\" ,\"TR_TrainReg.Emp = HR_Emp.SysID\")]");
            // Same class name as the DBInfo part below. The compiler merges the two parts, so the
            // InitData declared here is callable from the generated constructor.
            WriteMsg("	public partial class " + strModelName);
            WriteMsg("	{");
            WriteMsg("");
            WriteMsg("		[LinkField(\"HR_Emp\" ,\"HR_Emp\")]");
            WriteMsg("		public string Test{ get; set; }");
            WriteMsg("");
            // InitData is emitted with an empty body. The constructor below calls it after
            // assigning every default.
            WriteMsg("		public void InitData()");
            WriteMsg("		{");
            WriteMsg("		}");
            WriteMsg("");
            WriteMsg("	}");
            WriteMsg("");
            WriteMsg("");

            // DBInfo carries the raw table name, e.g. [DBInfo("HR_Emp")] on class HREmpInfo.
            WriteMsg("	[DBInfo(\"" + strTableName + "\")]");
            WriteMsg("	public partial class " + strModelName);
            WriteMsg("	{");
            WriteMsg("");

            string strComment = "";

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                strColumnName = Convert.ToString(dr["ColName"]);
                strColumnType = Convert.ToString(dr["ColType"]);
                strCSharpType = GetFieldType(strColumnType);
                // A column type that GetSQLDataType cannot map throws here, before the property
                // for that column is written.
                String strSQLDataType = this.GetSQLDataType(strColumnType);
                nColumnLen = Convert.ToInt32(dr["ColLen"]);
                strComment = Convert.ToString(dr["ColDesp"]);

                WriteMsg("");
                WriteMsg("		/// <summary>");
                WriteMsg("		/// " + strComment);
                WriteMsg("		/// </summary>");
                // The Field attribute carries the type name as stored in systypes and ColLen, e.g.
                // [Field("nvarchar" ,50)].
                WriteMsg("		[Field(\"" + strColumnType + "\" ," + nColumnLen.ToString() + ")]");
                // One auto-property per column, e.g. "public string Name{ get; set; }" for an
                // nvarchar column named Name.
                WriteMsg("		public " + strCSharpType + " " + strColumnName + "{ get; set; }");
            }

            WriteMsg("");
            // The constructor takes the class name, so it runs on every new instance, including
            // those created by the generated TransData.
            WriteMsg("		public " + strModelName + "()");
            WriteMsg("		{");

            // Third pass over the same rows. Each property gets a default that matches its C#
            // type.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                strColumnName = Convert.ToString(dr["ColName"]);
                strColumnType = Convert.ToString(dr["ColType"]);
                strCSharpType = GetFieldType(strColumnType);
                String strSQLDataType = this.GetSQLDataType(strColumnType);
                nColumnLen = Convert.ToInt32(dr["ColLen"]);
                strComment = Convert.ToString(dr["ColDesp"]);

                // The exact-case comparisons work because GetFieldType returns these strings with
                // exactly this casing.
                if (strCSharpType == "string")
                {
                    WriteMsg("			" + strColumnName + " = \"\";");
                }
                else if (strCSharpType == "bool")
                {
                    WriteMsg("			" + strColumnName + " = false;");
                }
                else if (strCSharpType == "Guid?")
                {
                    WriteMsg("			" + strColumnName + " = null;");
                }
                else if (strCSharpType == "DateTime?")
                {
                    WriteMsg("			" + strColumnName + " = null;");
                }
                else if (strCSharpType == "int")
                {
                    WriteMsg("			" + strColumnName + " = 0;");
                }
                else if (strCSharpType == "decimal")
                {
                    WriteMsg("			" + strColumnName + " = 0;");
                }
                else
                {
                    WriteMsg("			" + strColumnName + " = null;");
                }
            }
            WriteMsg("");
            // InitData is called last, so the hand-edited part can override any default set above.
            WriteMsg("			InitData();");
            WriteMsg("");
            WriteMsg("		}");
            WriteMsg("");
            WriteMsg("");
            WriteMsg("	}");
            WriteMsg("");
            WriteMsg("");
            WriteMsg("}");
        }

        /// <summary>
        /// The interface only inherits IDAL&lt;Model&gt;, and its body is empty. This needs neither
        /// the database nor the model assembly.
        /// </summary>
        private void CodeGenIDAL(String strTableName)
        {
            // Both names follow the table-name rules, e.g. IDALHREmp and HREmpInfo for "HR_Emp".
            String strIDALName = GetIDALName(strTableName);
            String strModelName = GetModelName(strTableName);

            WriteMsg("using System;");
            WriteMsg("using System.Data;");
            WriteMsg("using System.Collections.Generic;");
            WriteMsg("");
            WriteMsg("using MIROVIA.Model;");
            WriteMsg("");
            WriteMsg("namespace MIROVIA.IDAL");
            WriteMsg("{");
            // Emits e.g. "public interface IDALHREmp : IDAL<HREmpInfo>". Every member comes from
            // the generic base interface.
            WriteMsg("	public interface " + strIDALName + " : IDAL<" + strModelName + ">");
            WriteMsg("	{");
            WriteMsg("");
            WriteMsg("");
            WriteMsg("	}");
            WriteMsg("");
            WriteMsg("}");
        }

        /// <summary>
        /// Writes a complete data-access class with hand-built SQL for every operation. It takes
        /// the table name from the box, trimmed, and needs both the column metadata and the
        /// compiled model type.
        /// </summary>
        private void CodeGenDAL_V10()
        {
            // Scratch values shared by every column loop in this generator, refilled from each row
            // before use.
            String strColumnName = "";
            String strColumnType = "";
            String strCSharpType = "";
            String strSQLDataType = "";
            int nColumnLen = 0;
            String strLinkTable = "";
            String strJoinWhere = "";
            String strLinkFieldName = "";
            // Counts the entries written so far in the current list. It decides whether the next
            // entry gets a leading comma.
            int nCnt = 0;

            // Unlike CodeGenDAL, this version takes no parameter and reads the table name from the
            // box itself.
            String strTableName = this.htTextBoxTableName.Text.Trim();
            String strModelName = GetModelName(strTableName);
            // A relative path, so the DLL is looked for relative to the process's current
            // directory.
            String strAssemblyName = @"MIROVIA.Model.DLL";
            String strClassName = @"MIROVIA.Model." + strModelName;
            String strIDALName = GetIDALName(strTableName);
            String strDALName = GetDALName(strTableName);
            // Needs the model class already compiled into MIROVIA.Model.DLL, found relative to the
            // current directory. If it is missing, GetType returns null and the first use of type
            // throws.
            System.Type type = System.Reflection.Assembly.LoadFrom(strAssemblyName).GetType(strClassName);

            // Column metadata for the table, read once and iterated by every loop below.
            DataSet ds = _BLLDB.GetDataBySQL(GetTableColumnSQL(strTableName), -1);

            WriteMsg("using System;");
            WriteMsg("using System.Text;");
            WriteMsg("using System.Collections.Generic;");
            WriteMsg("using System.Data;");
            WriteMsg("using System.Data.SqlClient;");
            WriteMsg("using System.Runtime.Caching;");
            WriteMsg("");
            WriteMsg("using MIROVIA.Global;");
            WriteMsg("using MIROVIA.DBUtility;");
            WriteMsg("using MIROVIA.Model;");
            WriteMsg("using MIROVIA.IDAL;");
            WriteMsg("");
            WriteMsg("namespace MIROVIA.DALSQL");
            WriteMsg("{");
            // e.g. "public partial class DALHREmp : IDALHREmp". The partial keyword lets
            // hand-written members sit in another file.
            WriteMsg("	public partial class " + strDALName + " : " + strIDALName);
            WriteMsg("	{");
            WriteMsg("");
            WriteMsg("		public " + strDALName + "()");
            WriteMsg("		{");
            WriteMsg("		}");
            WriteMsg("");
            WriteMsg("		#region 系统生成");
            WriteMsg("");
            WriteMsg("		/// <summary>");
            WriteMsg("		/// 是否存在记录");
            WriteMsg("		/// </summary>");
            // Takes a nullable Guid. The value goes into a UniqueIdentifier parameter of size 16,
            // the byte size of a Guid.
            WriteMsg("		public bool Exists(Guid? sysID)");
            WriteMsg("		{");
            WriteMsg("			StringBuilder sbSQL = new StringBuilder();");
            WriteMsg("");
            WriteMsg("			sbSQL.Append(\" Select Count(1) As RecordCount \");");
            WriteMsg("			sbSQL.Append(\" From " + strTableName + "\");");
            // Exists counts only rows whose RowStatus is Normal, so a logically deleted SysID
            // reports false.
            WriteMsg("			sbSQL.Append(\" Where RowStatus = \" + Convert.ToInt32(HTRowStatus.Normal).ToString());");
            WriteMsg("			sbSQL.Append(\" And SysID = @SysID \");");
            WriteMsg("");
            WriteMsg("			List<SqlParameter> listParam = new List<SqlParameter>();");
            WriteMsg("			SqlParameter sqlParam = null;");
            WriteMsg("");
            WriteMsg("			sqlParam = new SqlParameter(\"@SysID\", SqlDbType.UniqueIdentifier, 16);");
            WriteMsg("			sqlParam.Value = sysID;");
            WriteMsg("			listParam.Add(sqlParam);");
            WriteMsg("");
            // The generated method returns whatever DBHelpSQL.Exists reports for the count query.
            WriteMsg("			return DBHelpSQL.Exists(sbSQL.ToString(), listParam.ToArray());");
            WriteMsg("		}");
            WriteMsg("");
            WriteMsg("		/// <summary>");
            WriteMsg("		/// 添加");
            WriteMsg("		/// </summary>");
            // Add builds one Insert statement. It has a column list, a values list and one
            // parameter per column outside the skip list.
            WriteMsg("		public void Add(" + strModelName + " model)");
            WriteMsg("		{");
            WriteMsg("			StringBuilder sbSQL = new StringBuilder();");
            WriteMsg("");
            // The generated statement opens with "Insert Into <table>( ". The column names follow,
            // one Append each.
            WriteMsg("			sbSQL.Append(\" Insert Into " + strTableName + "( \");");
            // nCnt is reset before each list. "nCnt++ > 0" puts a comma before every entry but the
            // first: columns A, B and C give " A ", " ,B " and " ,C ".
            nCnt = 0;
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                strColumnName = Convert.ToString(dr["ColName"]);

                // These five columns are never taken from the model on insert. RowStatus,
                // RowUDTime, CreateDay and ModifyDay get the fixed values appended below, and
                // Project gets no value at all. The skip list must stay identical in all three
                // insert loops, or the column list, the value list and the parameters fall out of
                // step.
                if (strColumnName.ToUpper() == "RowStatus".ToUpper() ||
                    strColumnName.ToUpper() == "RowUDTime".ToUpper() ||
                    strColumnName.ToUpper() == "CreateDay".ToUpper() ||
                    strColumnName.ToUpper() == "ModifyDay".ToUpper() ||
                    strColumnName.ToUpper() == "Project".ToUpper())
                {
                    continue;
                }

                WriteMsg("			sbSQL.Append(\" " + ((nCnt++ > 0) ? "," : "") + strColumnName + " \");");
            }
            WriteMsg("			//------------------");
            // Each fixed column starts with a comma, which assumes at least one generated column
            // before it.
            WriteMsg("			sbSQL.Append(\" ,RowStatus \");");
            WriteMsg("			sbSQL.Append(\" ,RowUDTime \");");
            WriteMsg("			sbSQL.Append(\" ,CreateDay \");");
            WriteMsg("			sbSQL.Append(\" ,ModifyDay \");");
            // Closes the column list and opens the values list. Both lists are built from the same
            // rows with the same skip list, so positions line up.
            WriteMsg("			sbSQL.Append(\" ) Values(\");");
            nCnt = 0;
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                strColumnName = Convert.ToString(dr["ColName"]);

                if (strColumnName.ToUpper() == "RowStatus".ToUpper() ||
                    strColumnName.ToUpper() == "RowUDTime".ToUpper() ||
                    strColumnName.ToUpper() == "CreateDay".ToUpper() ||
                    strColumnName.ToUpper() == "ModifyDay".ToUpper() ||
                    strColumnName.ToUpper() == "Project".ToUpper())
                {
                    continue;
                }

                // Each value is a named placeholder, e.g. " ,@Name ", filled by the parameter loop
                // below.
                WriteMsg("			sbSQL.Append(\" " + ((nCnt++ > 0) ? "," : "") + "@" + strColumnName + " \");");
            }
            WriteMsg("			//------------------");
            // These values line up with the four fixed columns above: RowStatus gets
            // HTRowStatus.Normal, and the three date columns get the server time.
            WriteMsg("			sbSQL.Append(\" ,\" + Convert.ToInt32(HTRowStatus.Normal).ToString());");
            WriteMsg("			sbSQL.Append(\" ,GetDate() \");");
            WriteMsg("			sbSQL.Append(\" ,GetDate() \");");
            WriteMsg("			sbSQL.Append(\" ,GetDate() \");");
            WriteMsg("			sbSQL.Append(\") \");");
            WriteMsg("");
            WriteMsg("			List<SqlParameter> listParam = new List<SqlParameter>();");
            WriteMsg("			SqlParameter sqlParam = null;");
            WriteMsg("");
            // The parameter loop upper-cases the type. GetFieldType and GetSQLDataType compare
            // case-insensitively, so the mapping is unchanged.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                strColumnName = Convert.ToString(dr["ColName"]);
                strColumnType = Convert.ToString(dr["ColType"]).ToUpper();
                strCSharpType = GetFieldType(strColumnType);
                strSQLDataType = this.GetSQLDataType(strColumnType);
                nColumnLen = Convert.ToInt32(dr["ColLen"]);

                if (strColumnName.ToUpper() == "RowStatus".ToUpper() ||
                    strColumnName.ToUpper() == "RowUDTime".ToUpper() ||
                    strColumnName.ToUpper() == "CreateDay".ToUpper() ||
                    strColumnName.ToUpper() == "ModifyDay".ToUpper() ||
                    strColumnName.ToUpper() == "Project".ToUpper())
                {
                    continue;
                }

                WriteMsg("");
                // Emits e.g. new SqlParameter("@Name", SqlDbType.NVarChar,50). The size is ColLen,
                // which counts characters for char types.
                WriteMsg("			sqlParam = new SqlParameter(\"@" + strColumnName + "\", " + strSQLDataType + "," + nColumnLen.ToString() + ");");
                // A '?' in the C# type marks Guid? and DateTime?, which also get a null test. For
                // every type, a value whose ToString is empty is sent as DBNull, so an empty
                // string property is stored as NULL rather than ''.
                if (strCSharpType.IndexOf('?') > 0)
                {
                    WriteMsg("			if (model." + strColumnName + " != null && model." + strColumnName + ".ToString() != \"\")");
                }
                else
                {
                    // For bool, int and decimal properties, ToString never returns an empty
                    // string, so in practice the test only matters for strings.
                    WriteMsg("			if (model." + strColumnName + ".ToString() != \"\")");
                }

                // bool properties are written as "Y" or "N", and TransData reads them back by
                // comparing with "Y".
                if (strCSharpType.ToUpper() == "bool".ToUpper())
                {
                    WriteMsg("				sqlParam.Value = (model." + strColumnName + " ? \"Y\" : \"N\");");
                }
                else
                {
                    WriteMsg("				sqlParam.Value = model." + strColumnName + ";");
                }

                WriteMsg("			else");
                WriteMsg("				sqlParam.Value = DBNull.Value;");
                WriteMsg("			listParam.Add(sqlParam);");
            }

            WriteMsg("");
            // Runs the insert with every parameter collected above. The generated Add returns
            // nothing, so it reports neither the row count nor success.
            WriteMsg("			DBHelpSQL.ExecSQL(sbSQL.ToString(),listParam.ToArray());");
            WriteMsg("		}");
            WriteMsg("");
            WriteMsg("		/// <summary>");
            WriteMsg("		/// 修改");
            WriteMsg("		/// </summary>");
            // Update writes every column outside its skip list, keyed by SysID, and returns
            // whether any row changed.
            WriteMsg("		public bool Update(" + strModelName + " model)");
            WriteMsg("		{");
            WriteMsg("			StringBuilder sbSQL = new StringBuilder();");
            WriteMsg("");
            WriteMsg("			sbSQL.Append(\" Update " + strTableName + " Set \");");
            nCnt = 0;
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                strColumnName = Convert.ToString(dr["ColName"]);

                // SysID is left out of the SET list here, but not out of the parameter loop below,
                // so @SysID is still added for the Where clause.
                if (strColumnName.ToUpper() == "SysID".ToUpper() ||
                    strColumnName.ToUpper() == "RowStatus".ToUpper() ||
                    strColumnName.ToUpper() == "RowUDTime".ToUpper() ||
                    strColumnName.ToUpper() == "Project".ToUpper() ||
                    strColumnName.ToUpper() == "Part".ToUpper() ||
                    strColumnName.ToUpper() == "ShowIndex".ToUpper() ||
                    strColumnName.ToUpper() == "CreateBy".ToUpper() ||
                    strColumnName.ToUpper() == "CreateDay".ToUpper() ||
                    strColumnName.ToUpper() == "ModifyDay".ToUpper())
                {
                    continue;
                }

                // Emits e.g. " Name = @Name ", with a comma before every entry after the first.
                WriteMsg("			sbSQL.Append(\" " + ((nCnt++ > 0) ? "," : "") + strColumnName + " = @" + strColumnName + " \");");
            }
            WriteMsg("			//------------------");
            // RowUDTime and ModifyDay are set by the server on every update. CreateBy, CreateDay,
            // Project, Part and ShowIndex keep their stored values.
            WriteMsg("			sbSQL.Append(\" ,RowUDTime = getdate() \");");
            WriteMsg("			sbSQL.Append(\" ,ModifyDay = getdate() \");");
            // Only the row with the model's SysID is updated. The @SysID parameter comes from the
            // loop below, because SysID is not in its skip list.
            WriteMsg("			sbSQL.Append(\" Where SysID = @SysID \");");
            WriteMsg("");
            WriteMsg("			List<SqlParameter> listParam = new List<SqlParameter>();");
            WriteMsg("			SqlParameter sqlParam = null;");
            WriteMsg("");
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                strColumnName = Convert.ToString(dr["ColName"]);
                strColumnType = Convert.ToString(dr["ColType"]).ToUpper();
                strCSharpType = GetFieldType(strColumnType);
                strSQLDataType = this.GetSQLDataType(strColumnType);
                nColumnLen = Convert.ToInt32(dr["ColLen"]);

                // This list must match the SET skip list above except for SysID; a column skipped
                // in one list but not in the other leaves a parameter without a placeholder, or a
                // placeholder without a parameter.
                if (strColumnName.ToUpper() == "RowStatus".ToUpper() ||
                    strColumnName.ToUpper() == "RowUDTime".ToUpper() ||
                    strColumnName.ToUpper() == "Project".ToUpper() ||
                    strColumnName.ToUpper() == "Part".ToUpper() ||
                    strColumnName.ToUpper() == "ShowIndex".ToUpper() ||
                    strColumnName.ToUpper() == "CreateBy".ToUpper() ||
                    strColumnName.ToUpper() == "CreateDay".ToUpper() ||
                    strColumnName.ToUpper() == "ModifyDay".ToUpper())
                {
                    continue;
                }

                WriteMsg("");
                // Same parameter shape as in Add. The null and empty tests below decide between
                // the model value and DBNull.
                WriteMsg("			sqlParam = new SqlParameter(\"@" + strColumnName + "\", " + strSQLDataType + "," + nColumnLen.ToString() + ");");
                if (strCSharpType.IndexOf('?') > 0)
                {
                    WriteMsg("			if (model." + strColumnName + " != null && model." + strColumnName + ".ToString() != \"\")");
                }
                else
                {
                    WriteMsg("			if (model." + strColumnName + ".ToString() != \"\")");
                }
                if (strCSharpType.ToUpper() == "bool".ToUpper())
                {
                    WriteMsg("				sqlParam.Value = (model." + strColumnName + " ? \"Y\" : \"N\");");
                }
                else
                {
                    WriteMsg("				sqlParam.Value = model." + strColumnName + ";");
                }
                WriteMsg("			else");
                WriteMsg("				sqlParam.Value = DBNull.Value;");
                WriteMsg("			listParam.Add(sqlParam);");
            }
            WriteMsg("");
            // ExecSQL returns the affected row count here. Any count above zero is reported as
            // success.
            WriteMsg("			int nRows = DBHelpSQL.ExecSQL(sbSQL.ToString(), listParam.ToArray());");
            WriteMsg("			return nRows > 0;");
            WriteMsg("		}");
            WriteMsg("");
            WriteMsg("		/// <summary>");
            WriteMsg("		/// 逻辑删除");
            WriteMsg("		/// </summary>");
            // The generated Delete uses model.SysID and model.ModifyBy, so it compiles only for
            // models that have both properties.
            WriteMsg("		public bool Delete(" + strModelName + " model)");
            WriteMsg("		{");
            WriteMsg("			StringBuilder sbSQL = new StringBuilder();");
            WriteMsg("");
            WriteMsg("			sbSQL.Append(\" Update " + strTableName + " Set \");");
            // A logical delete only changes RowStatus. Every generated read and count goes through
            // GetWhereSQL, which keeps only Normal rows, so flagged rows drop out of lists but
            // stay in the table.
            WriteMsg("			sbSQL.Append(\" RowStatus = \" + Convert.ToInt32(HTRowStatus.Delete).ToString());");
            WriteMsg("			sbSQL.Append(\" ,RowUDTime = GetDate() \");");
            // The user recorded on a logical delete comes from the model's ModifyBy value, passed
            // as an NVarChar(50) parameter.
            WriteMsg("			sbSQL.Append(\" ,ModifyBy = @ModifyBy \");");
            WriteMsg("			sbSQL.Append(\" ,ModifyDay = GetDate() \");");
            WriteMsg("			sbSQL.Append(\" Where SysID = @SysID \");");
            WriteMsg("");
            WriteMsg("			List<SqlParameter> listParam = new List<SqlParameter>();");
            WriteMsg("			SqlParameter sqlParam = null;");
            WriteMsg("");
            WriteMsg("			sqlParam = new SqlParameter(\"@SysID\", SqlDbType.UniqueIdentifier, 16);");
            WriteMsg("			sqlParam.Value = model.SysID;");
            WriteMsg("			listParam.Add(sqlParam);");
            WriteMsg("");
            WriteMsg("			sqlParam = new SqlParameter(\"@ModifyBy\", SqlDbType.NVarChar, 50);");
            WriteMsg("			sqlParam.Value = model.ModifyBy;");
            WriteMsg("			listParam.Add(sqlParam);");
            WriteMsg("");
            WriteMsg("			int nRows = DBHelpSQL.ExecSQL(sbSQL.ToString(), listParam.ToArray());");
            WriteMsg("			return nRows > 0;");
            WriteMsg("		}");
            WriteMsg("");
            WriteMsg("		/// <summary>");
            WriteMsg("		/// 物理删除");
            WriteMsg("		/// </summary>");
            // Remove deletes the row itself and does not check RowStatus.
            WriteMsg("		public bool Remove(Guid? sysID)");
            WriteMsg("		{");
            WriteMsg("			StringBuilder sbSQL = new StringBuilder();");
            WriteMsg("");
            // A plain Delete keyed only by SysID, so logically deleted rows can be removed as
            // well.
            WriteMsg("			sbSQL.Append(\" Delete " + strTableName + " \");");
            WriteMsg("			sbSQL.Append(\"  Where SysID = @SysID \");");
            WriteMsg("");
            WriteMsg("			List<SqlParameter> listParam = new List<SqlParameter>();");
            WriteMsg("			SqlParameter sqlParam = null;");
            WriteMsg("");
            WriteMsg("			sqlParam = new SqlParameter(\"@SysID\", SqlDbType.UniqueIdentifier, 16);");
            WriteMsg("			sqlParam.Value = sysID;");
            WriteMsg("			listParam.Add(sqlParam);");
            WriteMsg("");
            WriteMsg("			int nRows = DBHelpSQL.ExecSQL(sbSQL.ToString(), listParam.ToArray());");
            WriteMsg("			return nRows > 0;");
            WriteMsg("		}");
            WriteMsg("");
            WriteMsg("		/// <summary>");
            WriteMsg("		/// 得到一个对象实体");
            WriteMsg("		/// </summary>");
            // GetModel reuses the list query with a SysID filter instead of building its own
            // Select.
            WriteMsg("		public " + strModelName + " GetModel(Guid? sysID)");
            WriteMsg("		{");
            WriteMsg("			StringBuilder sbWhere = new StringBuilder();");
            WriteMsg("			sbWhere.Append(\"  And " + strTableName + ".SysID = @SysID \");");
            WriteMsg("");
            WriteMsg("			List<SqlParameter> listParam = new List<SqlParameter>();");
            WriteMsg("			SqlParameter sqlParam = null;");
            WriteMsg("");
            WriteMsg("			sqlParam = new SqlParameter(\"@SysID\", SqlDbType.UniqueIdentifier, 16);");
            WriteMsg("			sqlParam.Value =sysID;");
            WriteMsg("			listParam.Add(sqlParam);");
            WriteMsg("");
            // Returns the first matching row, or null when none matches.
            WriteMsg("			List<" + strModelName + "> list = GetModelList(sbWhere.ToString(), \"\", listParam.ToArray());");
            WriteMsg("");
            WriteMsg("			if (list.Count > 0)");
            WriteMsg("			{");
            WriteMsg("				return list[0];");
            WriteMsg("			}");
            WriteMsg("");
            WriteMsg("			return null;");
            WriteMsg("		}");
            WriteMsg("");
            WriteMsg("		/// <summary>");
            WriteMsg("		/// 获得数据列表");
            WriteMsg("		/// </summary>");
            // Calls the list method with its defaults: no extra filter and the default order.
            WriteMsg("		public List<" + strModelName + "> GetModelAll()");
            WriteMsg("		{");
            // The overload with all-default arguments: no extra filter, no sort text, no
            // parameters.
            WriteMsg("			return GetModelList();");
            WriteMsg("		}");
            WriteMsg("");
            // Cache keys are per model: one entry per SysID plus one for the full list, e.g.
            // "CacheKey_HREmpInfo_" followed by the Guid in upper case.
            WriteMsg("		private string _strCacheKey = \"CacheKey_" + strModelName + "_\";");
            WriteMsg("		private string _strCacheKey_All = \"CacheKey_" + strModelName + "_All\";");
            WriteMsg("");
            WriteMsg("		/// <summary>");
            WriteMsg("		/// 得到一个对象实体");
            WriteMsg("		/// </summary>");
            WriteMsg("		public " + strModelName + " GetModelWithCache(Guid? sysID)");
            WriteMsg("		{");
            // The Guid is upper-cased, so the key text is the same for any casing of the same id,
            // e.g. "CacheKey_HREmpInfo_" plus the Guid.
            WriteMsg("			string strCacheKey = _strCacheKey + sysID.ToString().ToUpper();");
            // MemoryCache.Default is one cache for the whole process. Entries set here are visible
            // to every caller of this DAL in the same process.
            WriteMsg("			ObjectCache cacheModel = MemoryCache.Default;");
            WriteMsg("");
            // When IsDBCache is false the cache is neither read nor written, so every call goes to
            // the database.
            WriteMsg("			if (DBHelpSQL.IsDBCache)");
            WriteMsg("			{");
            WriteMsg("				if (cacheModel[strCacheKey] != null)");
            WriteMsg("				{");
            WriteMsg("					return (" + strModelName + ")(cacheModel[strCacheKey]);");
            WriteMsg("				}");
            WriteMsg("			}");
            WriteMsg("");
            WriteMsg("			" + strModelName + " model = GetModel(sysID);");
            // A null model is not cached, so looking up a missing id goes to the database every
            // time.
            WriteMsg("			if (DBHelpSQL.IsDBCache && model != null)");
            WriteMsg("			{");
            // The policy comes from the generated Get<Model>Policy, e.g. GetHREmpInfoPolicy for
            // table HR_Emp.
            WriteMsg("				cacheModel.Set(strCacheKey, model, Get" + strModelName + "Policy());");
            WriteMsg("			}");
            WriteMsg("");
            WriteMsg("			return model;");
            WriteMsg("		}");
            WriteMsg("");
            WriteMsg("		/// <summary>");
            WriteMsg("		/// 获得数据列表");
            WriteMsg("		/// </summary>");
            WriteMsg("		public List<" + strModelName + "> GetModelAllWithCache()");
            WriteMsg("		{");
            WriteMsg("			string strCacheKey = _strCacheKey_All;");
            WriteMsg("			ObjectCache cacheModel = MemoryCache.Default;");
            WriteMsg("");
            WriteMsg("			if (DBHelpSQL.IsDBCache)");
            WriteMsg("			{");
            WriteMsg("				if (cacheModel[strCacheKey] != null)");
            WriteMsg("				{");
            WriteMsg("					return (List<" + strModelName + ">)(cacheModel[strCacheKey]);");
            WriteMsg("				}");
            WriteMsg("			}");
            WriteMsg("");
            WriteMsg("			List<" + strModelName + "> list = GetModelAll();");
            // Unlike the single-model lookup, an empty list is cached too, since only the
            // IsDBCache flag is tested.
            WriteMsg("			if (DBHelpSQL.IsDBCache)");
            WriteMsg("			{");
            WriteMsg("				cacheModel.Set(strCacheKey, list, Get" + strModelName + "Policy());");
            WriteMsg("			}");
            WriteMsg("");
            WriteMsg("			return list;");
            WriteMsg("		}");
            WriteMsg("");
            WriteMsg("		/// <summary>");
            WriteMsg("		/// 获取数据量");
            WriteMsg("		/// </summary>");
            // The count variant that takes query objects. Analyse turns them into Where text and
            // parameters.
            WriteMsg("		public int GetModelCount(List<HTQueryInfo> listQuery)");
            WriteMsg("		{");
            WriteMsg("			StringBuilder sbWhere = new StringBuilder();");
            WriteMsg("			StringBuilder sbSort = new StringBuilder();");
            WriteMsg("			List<SqlParameter> listParam = new List<SqlParameter>();");
            WriteMsg("");
            // Fills sbWhere and listParam in place. Those are then passed on as plain strings and
            // an array.
            WriteMsg("			DALQuerySort.Analyse(listQuery, sbWhere, listParam);");
            WriteMsg("");
            WriteMsg("			return GetModelCount(sbWhere.ToString(), listParam.ToArray());");
            WriteMsg("		}");
            WriteMsg("");
            WriteMsg("		/// <summary>");
            WriteMsg("		/// 获得数据列表");
            WriteMsg("		/// </summary>");
            // The count uses the same From and Where parts as the list, so it matches the number
            // of rows the unpaged list returns for the same filter.
            WriteMsg("		public int GetModelCount(string strWhere = \"\", SqlParameter[] sqlParameters = null)");
            WriteMsg("		{");
            WriteMsg("			StringBuilder sbSQL = new StringBuilder();");
            WriteMsg("");
            WriteMsg("			sbSQL.Append(\" Select Count(1) As RecordCount \");");
            WriteMsg("			sbSQL.Append(GetFromSQL());");
            WriteMsg("			sbSQL.Append(GetWhereSQL());");
            WriteMsg("");
            // In the generated code strWhere must not be null, since Trim is called on it; the
            // defaults are empty strings.
            WriteMsg("			if (strWhere.Trim() != \"\")");
            WriteMsg("			{");
            WriteMsg("				sbSQL.Append(\" \" + strWhere);");
            WriteMsg("			}");
            WriteMsg("");
            // Count(1) comes back as a boxed int, which is why the result can be unboxed with a
            // direct int cast.
            WriteMsg("			return (int)(DBHelpSQL.GetObject(sbSQL.ToString(), sqlParameters));");
            WriteMsg("		}");
            WriteMsg("");
            WriteMsg("		/// <summary>");
            WriteMsg("		/// 获得数据列表");
            WriteMsg("		/// </summary>");
            WriteMsg("		public List<" + strModelName + "> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)");
            WriteMsg("		{");
            WriteMsg("			StringBuilder sbWhere = new StringBuilder();");
            WriteMsg("			StringBuilder sbSort = new StringBuilder();");
            WriteMsg("			List<SqlParameter> listParam = new List<SqlParameter>();");
            WriteMsg("");
            // The sort list is analysed together with the query list, so sbSort holds the Order By
            // text that goes into the string overload.
            WriteMsg("			DALQuerySort.Analyse(listQuery, listSort, sbWhere, sbSort, listParam);");
            WriteMsg("");
            WriteMsg("			return GetModelList(sbWhere.ToString(), sbSort.ToString(), listParam.ToArray());");
            WriteMsg("		}");
            WriteMsg("");
            WriteMsg("		/// <summary>");
            WriteMsg("		/// 获得数据列表");
            WriteMsg("		/// </summary>");
            WriteMsg("		public List<" + strModelName + "> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)");
            WriteMsg("		{");
            WriteMsg("			StringBuilder sbWhere = new StringBuilder();");
            WriteMsg("			StringBuilder sbSort = new StringBuilder();");
            WriteMsg("			List<SqlParameter> listParam = new List<SqlParameter>();");
            WriteMsg("");
            WriteMsg("			DALQuerySort.Analyse(listQuery, listSort, sbWhere, sbSort, listParam);");
            WriteMsg("");
            WriteMsg("			return GetModelList(nPageIndex, nPageSize, sbWhere.ToString(), sbSort.ToString(), listParam.ToArray());");
            WriteMsg("		}");
            WriteMsg("");
            WriteMsg("		/// <summary>");
            WriteMsg("		/// 获得数据列表");
            WriteMsg("		/// </summary>");
            // The base list query that every unpaged read funnels into: Select, From, the
            // RowStatus filter, the caller's text, then the order.
            WriteMsg("		public List<" + strModelName + "> GetModelList(string strWhere = \"\", string strSort = \"\", SqlParameter[] sqlParameters = null)");
            WriteMsg("		{");
            WriteMsg("			StringBuilder sbSQL = new StringBuilder();");
            WriteMsg("");
            WriteMsg("			sbSQL.Append(GetSelectSQL());");
            WriteMsg("			sbSQL.Append(GetFromSQL());");
            WriteMsg("			sbSQL.Append(GetWhereSQL());");
            WriteMsg("");
            WriteMsg("			if (strWhere.Trim() != \"\")");
            WriteMsg("			{");
            WriteMsg("				sbSQL.Append(\" \" + strWhere);");
            WriteMsg("			}");
            WriteMsg("");
            WriteMsg("			if (strSort.Trim() != \"\")");
            WriteMsg("			{");
            // A non-empty caller sort replaces the default order completely; the two are never
            // combined.
            WriteMsg("				sbSQL.Append(\" Order By \" + strSort);");
            WriteMsg("			}");
            WriteMsg("			else");
            WriteMsg("			{");
            WriteMsg("				sbSQL.Append(\" Order By \" + GetOrderSQL());");
            WriteMsg("			}");
            WriteMsg("");
            WriteMsg("			DataSet dsQuery = DBHelpSQL.GetData(sbSQL.ToString(), sqlParameters);");
            WriteMsg("");
            WriteMsg("			List<" + strModelName + "> list = new List<" + strModelName + ">();");
            WriteMsg("");
            // Each row becomes one model through TransData, so the list keeps the query's order.
            WriteMsg("			foreach (DataRow drRow in dsQuery.Tables[0].Rows)");
            WriteMsg("			{");
            WriteMsg("				list.Add(TransData(drRow));");
            WriteMsg("			}");
            WriteMsg("");
            WriteMsg("			return list;");
            WriteMsg("		}");
            WriteMsg("");
            WriteMsg("		/// <summary>");
            WriteMsg("		/// 获得数据列表");
            WriteMsg("		/// nPageIndex 从1开始");
            WriteMsg("		/// </summary>");
            // Paged counterpart of the list above. The caller's strWhere and parameters are used
            // only inside the numbering sub-select.
            WriteMsg("		public List<" + strModelName + "> GetModelList(int nPageIndex, int nPageSize, string strWhere = \"\", string strSort = \"\", SqlParameter[] sqlParameters = null)");
            WriteMsg("		{");
            WriteMsg("			StringBuilder sbSQL = new StringBuilder();");
            WriteMsg("");
            WriteMsg("			sbSQL.Append(GetSelectSQL());");
            WriteMsg("			sbSQL.Append(GetFromSQL());");
            // Paging works in two steps. The derived table TabA numbers the first nPageIndex *
            // nPageSize rows in sort order, and the outer query keeps the rows numbered above
            // (nPageIndex - 1) * nPageSize. Page 3 with size 20 gives Top 60 and RowIndex > 40,
            // i.e. rows 41 to 60. nPageIndex starts at 1; 0 gives Top 0 and an empty page. The
            // comma before the sub-select joins TabA as one more source after the From list.
            WriteMsg("			sbSQL.Append(\", (Select Top \" + (nPageIndex * nPageSize).ToString());");
            // Row numbers follow the caller's sort or, when strSort is empty, the default order.
            // Each number is paired with the row's SysID.
            WriteMsg("			sbSQL.Append(\" " + strTableName + ".SysID, Row_Number() Over(Order By \" + (strSort == \"\" ? GetOrderSQL() : strSort) + \") As RowIndex \");");
            WriteMsg("			sbSQL.Append(GetFromSQL());");
            WriteMsg("			sbSQL.Append(GetWhereSQL());");
            WriteMsg("");
            WriteMsg("			if (strWhere.Trim() != \"\")");
            WriteMsg("			{");
            WriteMsg("				sbSQL.Append(\" \" + strWhere);");
            WriteMsg("			}");
            // The alias TabA names the numbered set. The outer Where below joins it back to the
            // main table by SysID.
            WriteMsg("			sbSQL.Append(\" Order By RowIndex) TabA \");");
            // The outer query applies the RowStatus filter again and continues it with the SysID
            // join and the page bound, each starting with And.
            WriteMsg("			sbSQL.Append(GetWhereSQL());");
            WriteMsg("			sbSQL.Append(\" And " + strTableName + ".SysID = TabA.SysID \");");
            WriteMsg("			sbSQL.Append(\" And TabA.RowIndex > \" + ((nPageIndex - 1) * nPageSize).ToString());");
            // The outer order follows RowIndex, so the page comes back in the same order as the
            // numbering.
            WriteMsg("			sbSQL.Append(\" Order By TabA.RowIndex \");");
            WriteMsg("");
            WriteMsg("			DataSet dsQuery = DBHelpSQL.GetData(sbSQL.ToString(), sqlParameters);");
            WriteMsg("");
            WriteMsg("			List<" + strModelName + "> list = new List<" + strModelName + ">();");
            WriteMsg("");
            WriteMsg("			foreach (DataRow drRow in dsQuery.Tables[0].Rows)");
            WriteMsg("			{");
            WriteMsg("				list.Add(TransData(drRow));");
            WriteMsg("			}");
            WriteMsg("");
            WriteMsg("			return list;");
            WriteMsg("		}");
            WriteMsg("");
            WriteMsg("		/// <summary>");
            WriteMsg("		/// 数据行转换为实体");
            WriteMsg("		/// </summary>");
            // Public mapper from one result row to a model. Both list methods call it for every
            // row.
            WriteMsg("		public " + strModelName + " TransData(DataRow drRow)");
            WriteMsg("		{");
            WriteMsg("");
            // A new model starts with the constructor defaults and InitData, and the column loop
            // overwrites values from the row.
            WriteMsg("			" + strModelName + " model = new " + strModelName + "();");
            nCnt = 0;
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                strColumnName = Convert.ToString(dr["ColName"]);
                strColumnType = Convert.ToString(dr["ColType"]).ToUpper();
                strCSharpType = GetFieldType(strColumnType);
                strSQLDataType = this.GetSQLDataType(strColumnType);
                nColumnLen = Convert.ToInt32(dr["ColLen"]);

                WriteMsg("");
                // TransData conversion rules: a bool is true only for exactly "Y". Other
                // non-string types go through Parse on the type with '?' removed, so "DateTime?"
                // becomes DateTime.Parse. An empty cell leaves the value the model constructor
                // set.
                if (strCSharpType.ToUpper() == "bool".ToUpper())
                {
                    WriteMsg("			if (drRow[\"" + strColumnName + "\"].ToString() == \"Y\")");
                    WriteMsg("			{");
                    WriteMsg("				model." + strColumnName + " = true;");
                    WriteMsg("			}");
                    WriteMsg("			else");
                    WriteMsg("			{");
                    WriteMsg("				model." + strColumnName + " = false;");
                    WriteMsg("			}");
                }
                else if (strCSharpType.ToUpper() != "string".ToUpper())
                {
                    WriteMsg("			if (drRow[\"" + strColumnName + "\"].ToString() != \"\")");
                    WriteMsg("			{");
                    // Emits e.g. model.Age = int.Parse(drRow["Age"].ToString()). Parsing uses the
                    // current culture, which matters for dates and decimals.
                    WriteMsg("				model." + strColumnName + " = " + strCSharpType.Replace("?", "") + ".Parse(drRow[\"" + strColumnName + "\"].ToString());");
                    WriteMsg("			}");
                }
                else
                {
                    // String columns are copied as text. A DBNull cell gives an empty string
                    // rather than null.
                    WriteMsg("			model." + strColumnName + " = drRow[\"" + strColumnName + "\"].ToString();");
                }
            }
            WriteMsg("");
            WriteMsg("			//-- 增加手工转换");
            // The (model, drRow) overload is generated in the custom region below for LinkField
            // properties; it runs after all table columns are filled.
            WriteMsg("			this.TransData(model, drRow);");
            WriteMsg("");
            WriteMsg("			return model;");
            WriteMsg("		}");
            WriteMsg("");
            WriteMsg("		/// <summary>");
            WriteMsg("		/// 排序");
            WriteMsg("		/// </summary>");
            // Sort writes only ShowIndex plus the audit columns, keyed by SysID.
            WriteMsg("		public bool Sort(" + strModelName + " model)");
            WriteMsg("		{");

            // Whether Sort does any work depends on the compiled model having a ShowIndex
            // property; without it the generated method throws when called.
            if (type.GetProperty("ShowIndex") == null)
            {
                WriteMsg("			throw new Exception(\"不支持排序操作！\");");
            }
            else
            {
                WriteMsg("			StringBuilder sbSQL = new StringBuilder();");
                WriteMsg("			sbSQL.Append(\" Update " + strTableName + " Set \");");
                WriteMsg("			sbSQL.Append(\" ShowIndex = @ShowIndex \");");
                WriteMsg("			sbSQL.Append(\" ,RowUDTime = GetDate() \");");
                WriteMsg("			sbSQL.Append(\" ,ModifyBy = @ModifyBy \");");
                WriteMsg("			sbSQL.Append(\" ,ModifyDay = GetDate() \");");
                WriteMsg("			sbSQL.Append(\" Where SysID = @SysID \");");
                WriteMsg("");
                WriteMsg("			List<SqlParameter> listParam = new List<SqlParameter>();");
                WriteMsg("			SqlParameter sqlParam = null;");
                WriteMsg("");
                WriteMsg("			sqlParam = new SqlParameter(\"@SysID\", SqlDbType.UniqueIdentifier, 16);");
                WriteMsg("			sqlParam.Value = model.SysID;");
                WriteMsg("			listParam.Add(sqlParam);");
                WriteMsg("");
                WriteMsg("			sqlParam = new SqlParameter(\"@ModifyBy\", SqlDbType.NVarChar, 50);");
                WriteMsg("			sqlParam.Value = model.ModifyBy;");
                WriteMsg("			listParam.Add(sqlParam);");
                WriteMsg("");
                // ShowIndex is sent as a 4-byte Int parameter.
                WriteMsg("			sqlParam = new SqlParameter(\"@ShowIndex\", SqlDbType.Int, 4);");
                WriteMsg("			sqlParam.Value = model.ShowIndex;");
                WriteMsg("			listParam.Add(sqlParam);");
                WriteMsg("");
                WriteMsg("			int nRows = DBHelpSQL.ExecSQL(sbSQL.ToString(), listParam.ToArray());");
                WriteMsg("			return nRows > 0;");
            }

            WriteMsg("		}");
            WriteMsg("		#endregion");
            WriteMsg("");
            WriteMsg("");
            WriteMsg("		#region 自定义 ");
            WriteMsg("");
            WriteMsg("		/// <summary>");
            WriteMsg("		/// 得到SQL数据库监控对象");
            WriteMsg("		/// </summary>");
            // The policy method name is built from the model name, e.g. GetHREmpInfoPolicy, and
            // the cache calls above refer to it by that name.
            WriteMsg("		private CacheItemPolicy Get" + strModelName + @"Policy()");
            WriteMsg("		{");
            WriteMsg("			List<string> listTable = new List<string>();");
            WriteMsg("");
            // The entity's own table is always first in the list handed to GetCacheItemPolicy.
            WriteMsg("			listTable.Add(\"" + strTableName + "\");");
            WriteMsg("");
            // The policy gets the model's own table plus every LinkTable on the compiled model, so
            // all tables a cached entity is read from are passed to GetCacheItemPolicy.
            foreach (MIROVIA.Model.LinkTableAttribute attrLink in (MIROVIA.Model.LinkTableAttribute[])type.GetCustomAttributes(typeof(MIROVIA.Model.LinkTableAttribute), false))
            {
                WriteMsg("			listTable.Add(\"" + attrLink.TableName + "\");");
            }
            WriteMsg("");
            WriteMsg("			return DBHelpSQL.GetCacheItemPolicy(listTable);");
            WriteMsg("		}");
            WriteMsg("");
            WriteMsg("		/// <summary>");
            WriteMsg("		/// 手工字段转换");
            WriteMsg("		/// </summary>");
            // Private overload that fills only the LinkField properties. The public TransData
            // calls it after the table columns are set.
            WriteMsg("		private void TransData(" + strModelName + " model ,DataRow drRow)");
            WriteMsg("		{");
            // Only properties with LinkField are read here. They arrive under their property name
            // because GetSelectSQL aliases each link field with "As" and the property name.
            foreach (System.Reflection.PropertyInfo propertyInfo in type.GetProperties())
            {
                MIROVIA.Model.LinkFieldAttribute[] attrLinkFields = (MIROVIA.Model.LinkFieldAttribute[])propertyInfo.GetCustomAttributes(typeof(MIROVIA.Model.LinkFieldAttribute), false);

                if (attrLinkFields.Length == 0)
                {
                    continue;
                }

                // Link fields have no column metadata, so the type text comes from the property's
                // CLR type through the Type overload of GetFieldType.
                strCSharpType = GetFieldType(propertyInfo.PropertyType);
                strColumnName = propertyInfo.Name;

                WriteMsg("");
                if (strCSharpType.ToUpper() == "bool".ToUpper())
                {
                    WriteMsg("			if (drRow[\"" + strColumnName + "\"].ToString() == \"Y\")");
                    WriteMsg("			{");
                    WriteMsg("				model." + strColumnName + " = true;");
                    WriteMsg("			}");
                    WriteMsg("			else");
                    WriteMsg("			{");
                    WriteMsg("				model." + strColumnName + " = false;");
                    WriteMsg("			}");
                }
                else if (strCSharpType.ToUpper() != "string".ToUpper())
                {
                    WriteMsg("			if (drRow[\"" + strColumnName + "\"].ToString() != \"\")");
                    WriteMsg("			{");
                    WriteMsg("				model." + strColumnName + " = " + strCSharpType.Replace("?", "") + ".Parse(drRow[\"" + strColumnName + "\"].ToString());");
                    WriteMsg("			}");
                }
                else
                {
                    WriteMsg("			model." + strColumnName + " = drRow[\"" + strColumnName + "\"].ToString();");
                }
            }

            WriteMsg("		}");
            WriteMsg("");
            WriteMsg("		/// <summary>");
            WriteMsg("		/// 获取查询条件字段");
            WriteMsg("		/// </summary>");
            // Builds the list of fields a query can filter on. The business layer caches it and
            // looks entries up by key.
            WriteMsg("		public List<HTQueryField> GetQueryField()");
            WriteMsg("		{");
            WriteMsg("");
            WriteMsg("			List<HTQueryField> list = new List<HTQueryField>();");
            WriteMsg("");

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                strColumnName = Convert.ToString(dr["ColName"]);
                strColumnType = Convert.ToString(dr["ColType"]).ToUpper();
                strCSharpType = GetFieldType(strColumnType);
                strSQLDataType = this.GetSQLDataType(strColumnType);
                nColumnLen = Convert.ToInt32(dr["ColLen"]);

                // Each datetime column yields four query fields: the plain key and three keys with
                // a format suffix, e.g. "CreateDay", "CreateDay_yyyyMMdd",
                // "CreateDay_yyyyMMddHHmm" and "CreateDay_yyyyMMddHHmmss". The plain key and the
                // _yyyyMMdd key share the date-only format. The BLL generators emit QueryField_
                // properties for exactly these keys, so renaming a suffix here requires the same
                // change there.
                if (strCSharpType.ToUpper() == "bool".ToUpper())
                {
                    // Emits e.g. new HTQueryField("Flag" ,"HR_Emp.Flag" ,HTQueryFieldType.BOOL
                    // ,"Flag"): key, qualified column, kind and caption.
                    WriteMsg("			list.Add(new HTQueryField(\"" + strColumnName + "\" ,\"" + strTableName + "." + strColumnName + "\" ,HTQueryFieldType.BOOL ,\"" + strColumnName + "\"));");
                }
                else if (strCSharpType.ToUpper() == "datetime?".ToUpper())
                {
                    WriteMsg("			list.Add(new HTQueryField(\"" + strColumnName + "\" ,\"" + strTableName + "." + strColumnName + "\" ,HTQueryFieldType.DateTime ,\"" + strColumnName + "\" ,\"yyyy-MM-dd\"));");
                    WriteMsg("			list.Add(new HTQueryField(\"" + strColumnName + "_yyyyMMdd\" ,\"" + strTableName + "." + strColumnName + "\" ,HTQueryFieldType.DateTime ,\"" + strColumnName + "\" ,\"yyyy-MM-dd\"));");
                    WriteMsg("			list.Add(new HTQueryField(\"" + strColumnName + "_yyyyMMddHHmm\" ,\"" + strTableName + "." + strColumnName + "\" ,HTQueryFieldType.DateTime ,\"" + strColumnName + "\" ,\"yyyy-MM-dd HH:mm\"));");
                    WriteMsg("			list.Add(new HTQueryField(\"" + strColumnName + "_yyyyMMddHHmmss\" ,\"" + strTableName + "." + strColumnName + "\" ,HTQueryFieldType.DateTime ,\"" + strColumnName + "\" ,\"yyyy-MM-dd HH:mm:ss\"));");
                }
                else if (strCSharpType.ToUpper() == "int".ToUpper())
                {
                    WriteMsg("			list.Add(new HTQueryField(\"" + strColumnName + "\" ,\"" + strTableName + "." + strColumnName + "\" ,HTQueryFieldType.Int ,\"" + strColumnName + "\"));");
                }
                else if (strCSharpType.ToUpper() == "decimal".ToUpper())
                {
                    WriteMsg("			list.Add(new HTQueryField(\"" + strColumnName + "\" ,\"" + strTableName + "." + strColumnName + "\" ,HTQueryFieldType.Decimal ,\"" + strColumnName + "\"));");
                }
                else
                {
                    WriteMsg("			list.Add(new HTQueryField(\"" + strColumnName + "\" ,\"" + strTableName + "." + strColumnName + "\" ,HTQueryFieldType.Varchar ,\"" + strColumnName + "\"));");
                }
            }

            WriteMsg("");
            foreach (System.Reflection.PropertyInfo propertyInfo in type.GetProperties())
            {
                if (((MIROVIA.Model.LinkFieldAttribute[])propertyInfo.GetCustomAttributes(typeof(MIROVIA.Model.LinkFieldAttribute), false)).Length == 0)
                {
                    continue;
                }

                MIROVIA.Model.LinkFieldAttribute[] attrLinkFields = (MIROVIA.Model.LinkFieldAttribute[])propertyInfo.GetCustomAttributes(typeof(MIROVIA.Model.LinkFieldAttribute), false);

                // Only the first LinkField attribute on a property is used.
                strLinkTable = attrLinkFields[0].TableName;
                strLinkFieldName = attrLinkFields[0].FieldName;
                strCSharpType = propertyInfo.PropertyType.ToString();
                strColumnName = propertyInfo.Name;

                if (strCSharpType.ToUpper() == "bool".ToUpper())
                {
                    WriteMsg("			list.Add(new HTQueryField(\"" + strColumnName + "\" ,\"" + strLinkTable + "." + strLinkFieldName + "\" ,HTQueryFieldType.BOOL ,\"" + strColumnName + "\"));");
                }
                else if (strCSharpType.ToUpper() == "datetime".ToUpper())
                {
                    WriteMsg("			list.Add(new HTQueryField(\"" + strColumnName + "\" ,\"" + strLinkTable + "." + strLinkFieldName + "\" ,HTQueryFieldType.DateTime ,\"" + strColumnName + "\" ,\"yyyy-MM-dd\"));");
                    WriteMsg("			list.Add(new HTQueryField(\"" + strColumnName + "_yyyyMMdd\" ,\"" + strLinkTable + "." + strLinkFieldName + "\" ,HTQueryFieldType.DateTime ,\"" + strColumnName + "\" ,\"yyyy-MM-dd\"));");
                    WriteMsg("			list.Add(new HTQueryField(\"" + strColumnName + "_yyyyMMddHHmm\" ,\"" + strLinkTable + "." + strLinkFieldName + "\" ,HTQueryFieldType.DateTime ,\"" + strColumnName + "\" ,\"yyyy-MM-dd HH:mm\"));");
                    WriteMsg("			list.Add(new HTQueryField(\"" + strColumnName + "_yyyyMMddHHmmss\" ,\"" + strLinkTable + "." + strLinkFieldName + "\" ,HTQueryFieldType.DateTime ,\"" + strColumnName + "\" ,\"yyyy-MM-dd HH:mm:ss\"));");
                }
                else if (strCSharpType.ToUpper() == "int".ToUpper())
                {
                    WriteMsg("			list.Add(new HTQueryField(\"" + strColumnName + "\" ,\"" + strLinkTable + "." + strLinkFieldName + "\" ,HTQueryFieldType.Int ,\"" + strColumnName + "\"));");
                }
                else if (strCSharpType.ToUpper() == "decimal".ToUpper())
                {
                    WriteMsg("			list.Add(new HTQueryField(\"" + strColumnName + "\" ,\"" + strLinkTable + "." + strLinkFieldName + "\" ,HTQueryFieldType.Decimal ,\"" + strColumnName + "\"));");
                }
                else
                {
                    WriteMsg("			list.Add(new HTQueryField(\"" + strColumnName + "\" ,\"" + strLinkTable + "." + strLinkFieldName + "\" ,HTQueryFieldType.Varchar ,\"" + strColumnName + "\"));");
                }
            }
            WriteMsg("");
            WriteMsg("			return list;");
            WriteMsg("		}");
            WriteMsg("");
            WriteMsg("		/// <summary>");
            WriteMsg("		/// 获取排序字段");
            WriteMsg("		/// </summary>");
            // One sort field per table column, keyed by column name and pointing at the
            // table-qualified column.
            WriteMsg("		public List<HTSortField> GetSortField()");
            WriteMsg("		{");
            WriteMsg("");
            WriteMsg("			List<HTSortField> list = new List<HTSortField>();");
            WriteMsg("");
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                strColumnName = Convert.ToString(dr["ColName"]);
                strColumnType = Convert.ToString(dr["ColType"]).ToUpper();
                strCSharpType = GetFieldType(strColumnType);
                strSQLDataType = this.GetSQLDataType(strColumnType);
                nColumnLen = Convert.ToInt32(dr["ColLen"]);

                // Emits e.g. new HTSortField("Name" ,"HR_Emp.Name" ,"Name").
                WriteMsg("			list.Add(new HTSortField(\"" + strColumnName + "\" ,\"" + strTableName + "." + strColumnName + "\" ,\"" + strColumnName + "\"));");
            }
            WriteMsg("");
            WriteMsg("			return list;");
            WriteMsg("		}");
            WriteMsg("");
            WriteMsg("		/// <summary>");
            WriteMsg("		/// Select SQL");
            WriteMsg("		/// </summary>");
            // Builds the Select list shared by the plain and paged list queries.
            WriteMsg("		private string GetSelectSQL()");
            WriteMsg("		{");
            WriteMsg("");
            WriteMsg("			StringBuilder sbSQL = new StringBuilder();");
            WriteMsg("");
            WriteMsg("			sbSQL.Append(\" Select \");");
            nCnt = 0;
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                strColumnName = Convert.ToString(dr["ColName"]);
                strColumnType = Convert.ToString(dr["ColType"]).ToUpper();
                strCSharpType = GetFieldType(strColumnType);
                strSQLDataType = this.GetSQLDataType(strColumnType);
                nColumnLen = Convert.ToInt32(dr["ColLen"]);

                // Columns are qualified with the table name so they stay unambiguous once
                // LinkTable joins bring in other tables.
                WriteMsg("			sbSQL.Append(\" " + ((nCnt++ > 0) ? "," : "") + strTableName + "." + strColumnName + " \");");
            }
            WriteMsg("");
            // nCnt carries on from the column loop, so each link field gets a leading comma.
            foreach (System.Reflection.PropertyInfo propertyInfo in type.GetProperties())
            {
                MIROVIA.Model.LinkFieldAttribute[] attrLinkFields = (MIROVIA.Model.LinkFieldAttribute[])propertyInfo.GetCustomAttributes(typeof(MIROVIA.Model.LinkFieldAttribute), false);

                if (attrLinkFields.Length == 0)
                {
                    continue;
                }

                strLinkTable = attrLinkFields[0].TableName;
                strLinkFieldName = attrLinkFields[0].FieldName;
                strCSharpType = propertyInfo.PropertyType.ToString();
                strColumnName = propertyInfo.Name;

                // Emits e.g. " ,HR_Emp.Name As EmpName ". The alias is the property name that the
                // private TransData reads back.
                WriteMsg("			sbSQL.Append(\" " + ((nCnt++ > 0) ? "," : "") + strLinkTable + "." + strLinkFieldName + " As " + strColumnName + " \");");
            }
            WriteMsg("");
            WriteMsg("			return sbSQL.ToString();");
            WriteMsg("		}");
            WriteMsg("");
            WriteMsg("		/// <summary>");
            WriteMsg("		/// From SQL");
            WriteMsg("		/// </summary>");
            // Builds the From part, which starts with the entity table and then lists the
            // LinkTable joins.
            WriteMsg("		private string GetFromSQL()");
            WriteMsg("		{");
            WriteMsg("");
            WriteMsg("			StringBuilder sbSQL = new StringBuilder();");
            WriteMsg("");
            // The base table comes first, so every join condition can refer to it.
            WriteMsg("			sbSQL.Append(\" From " + strTableName + "\");");

            // Inner joins are emitted before left joins whatever the attribute order. This matters
            // when a JoinWhere refers to a table joined earlier.
            foreach (MIROVIA.Model.LinkTableAttribute attrLink in ((MIROVIA.Model.LinkTableAttribute[])type.GetCustomAttributes(typeof(MIROVIA.Model.LinkTableAttribute), false)).Where(a => a.LeftJoin == false))
            {
                strLinkTable = attrLink.TableName;
                strJoinWhere = attrLink.JoinWhere;

                // Emits e.g. " Join HR_Emp On TR_TrainReg.Emp = HR_Emp.SysID ", taken straight
                // from the attribute's JoinWhere text.
                WriteMsg("			sbSQL.Append(\" Join " + strLinkTable + " On " + strJoinWhere + " \");");
            }
            foreach (MIROVIA.Model.LinkTableAttribute attrLink in ((MIROVIA.Model.LinkTableAttribute[])type.GetCustomAttributes(typeof(MIROVIA.Model.LinkTableAttribute), false)).Where(a => a.LeftJoin == true))
            {
                strLinkTable = attrLink.TableName;
                strJoinWhere = attrLink.JoinWhere;

                WriteMsg("			sbSQL.Append(\" Left Join " + strLinkTable + " On " + strJoinWhere + " \");");
            }
            WriteMsg("");
            WriteMsg("			return sbSQL.ToString();");
            WriteMsg("		}");
            WriteMsg("");
            WriteMsg("		/// <summary>");
            WriteMsg("		/// Where SQL");
            WriteMsg("		/// </summary>");
            // Builds the base filter that every read and count starts from.
            WriteMsg("		private string GetWhereSQL()");
            WriteMsg("		{");
            WriteMsg("");
            WriteMsg("			StringBuilder sbSQL = new StringBuilder();");
            WriteMsg("");
            // Every generated read and count starts with this filter. Callers' strWhere text is
            // appended after it, so that text has to continue the condition, as the GetModel above
            // does with "  And <table>.SysID = @SysID". The table qualifier there keeps SysID
            // unambiguous when other tables are joined.
            WriteMsg("			sbSQL.Append(\" Where " + strTableName + ".RowStatus = \" + Convert.ToInt32(HTRowStatus.Normal).ToString());");
            WriteMsg("");
            WriteMsg("			return sbSQL.ToString();");
            WriteMsg("		}");
            WriteMsg("");
            WriteMsg("		/// <summary>");
            WriteMsg("		/// Order SQL");
            WriteMsg("		/// </summary>");
            // Builds the fallback sort used when the caller passes no sort text.
            WriteMsg("		private string GetOrderSQL()");
            WriteMsg("		{");
            WriteMsg("");
            WriteMsg("			StringBuilder sbSQL = new StringBuilder();");
            WriteMsg("");
            // Default order: ShowIndex ascending when the compiled model has that property,
            // otherwise ModifyDay newest first, which requires a ModifyDay column. It is used
            // whenever strSort is empty, including inside the paging query's Row_Number.
            if (type.GetProperty("ShowIndex") == null)
            {
                // Without ShowIndex the newest ModifyDay comes first, e.g. a row changed today
                // sorts before one changed last week.
                WriteMsg("			sbSQL.Append(\" " + strTableName + ".ModifyDay Desc \");");
            }
            else
            {
                WriteMsg("			sbSQL.Append(\" " + strTableName + ".ShowIndex  \");");
            }
            WriteMsg("");
            WriteMsg("			return sbSQL.ToString();");
            WriteMsg("		}");
            WriteMsg("		#endregion");
            WriteMsg("");
            WriteMsg("");
            WriteMsg("		#region 扩展");
            // The extension region is emitted empty.
            WriteMsg("");

            WriteMsg("");
            WriteMsg("		#endregion");
            WriteMsg("");
            WriteMsg("	}");
            WriteMsg("");
            WriteMsg("");
            WriteMsg("");
            WriteMsg("}");
        }

        /// <summary>
        /// The class derives from DAL&lt;Model&gt; and implements the matching interface. It reads
        /// no column metadata, so it needs neither the database nor the model assembly.
        /// </summary>
        private void CodeGenDAL(String strTableName)
        {
            // Three names derived from the table, e.g. DALHREmp, HREmpInfo and IDALHREmp.
            String strDALName = GetDALName(strTableName);
            String strModelName = GetModelName(strTableName);
            String strIDALName = GetIDALName(strTableName);

            WriteMsg("using System;");
            WriteMsg("using System.Data;");
            WriteMsg("using System.Text;");
            WriteMsg("using System.Collections.Generic;");
            WriteMsg("using System.Runtime.Caching;");
            WriteMsg("using System.Data.SqlClient;");
            WriteMsg("");
            WriteMsg("using MIROVIA.Model;");
            WriteMsg("using MIROVIA.IDAL;");
            WriteMsg("using MIROVIA.DBUtility;");
            WriteMsg("");
            WriteMsg("namespace MIROVIA.DALSQL");
            WriteMsg("{");
            // Emits e.g. "public class DALHREmp : DAL<HREmpInfo> ,IDALHREmp". Every member comes
            // from the generic base class.
            WriteMsg("	public class " + strDALName + " : DAL<" + strModelName + "> ," + strIDALName);
            WriteMsg("	{");
            WriteMsg("");
            WriteMsg("");
            WriteMsg("	}");
            WriteMsg("");
            WriteMsg("}");
        }

        /// <summary>
        /// Emits a single method, not a file; it belongs inside the factory class and in batch mode
        /// is appended to DataAccess.cs. At run time the method builds the class name as
        /// AssemblyPath + "." + the DAL name, e.g. ".DALHREmp" for "HR_Emp", and casts the created
        /// object to the interface, so the DAL class's namespace must equal AssemblyPath.
        /// </summary>
        private void CodeGenDALFactory(String strTableName)
        {
            String strIDALName = GetIDALName(strTableName);
            String strDALName = GetDALName(strTableName);
            String strModelName = GetModelName(strTableName);

            WriteMsg("");
            // Emits e.g. "public static IDALHREmp CreateDALHREmp()". The BLL generators call
            // exactly this name when they initialise dal.
            WriteMsg("	public static " + strIDALName + " Create" + strDALName + "()");
            WriteMsg("	{");
            WriteMsg("		string strClassNamespace = AssemblyPath + \"." + strDALName + "\";");
            // The object is created by name from AssemblyPath at run time, so a DAL class missing
            // there only fails when the method is called.
            WriteMsg("		object objDAL = CreateObject(AssemblyPath, strClassNamespace);");
            WriteMsg("		return (" + strIDALName + ")objDAL;");
            WriteMsg("	}");
        }

        /// <summary>
        /// Writes the business class as a single partial part. It takes the table name from the
        /// box, trimmed, and needs the compiled model type as CodeGenBLL does.
        /// </summary>
        private void CodeGenBLL_V10()
        {
            // Scratch values reused by every metadata and LinkField loop in this generator.
            String strColumnName = "";
            String strColumnType = "";
            String strCSharpType = "";
            String strSQLDataType = "";
            String strLinkTable = "";
            String strLinkFieldName = "";
            int nColumnLen = 0;

            // Trimmed here, unlike CodeGen, which passes the untrimmed text to the other
            // generators.
            String strTableName = this.htTextBoxTableName.Text.Trim();
            String strModelName = GetModelName(strTableName);
            String strAssemblyName = @"MIROVIA.Model.DLL";
            String strClassName = @"MIROVIA.Model." + strModelName;
            String strIDALName = GetIDALName(strTableName);
            String strDALName = GetDALName(strTableName);
            String strBLLName = GetBLLName(strTableName);

            // Same precondition as in CodeGenBLL: the model class must already be in
            // MIROVIA.Model.DLL, or type is null and the first property lookup throws.
            System.Type type = System.Reflection.Assembly.LoadFrom(strAssemblyName).GetType(strClassName);
            DataSet ds = _BLLDB.GetDataBySQL(GetTableColumnSQL(strTableName), -1);

            WriteMsg("using System;");
            WriteMsg("using System.Text;");
            WriteMsg("using System.Collections.Generic;");
            WriteMsg("using System.Data;");
            WriteMsg("using System.Linq;");
            WriteMsg("using System.Transactions;");
            WriteMsg("");
            WriteMsg("using MIROVIA.Fun;");
            WriteMsg("using MIROVIA.Global;");
            WriteMsg("using MIROVIA.DALFactory;");
            WriteMsg("using MIROVIA.Model;");
            WriteMsg("using MIROVIA.IDAL;");
            WriteMsg("");
            WriteMsg("namespace MIROVIA.BLL");
            WriteMsg("{");
            // A single part holds everything, so no part is set aside for hand-written hooks.
            WriteMsg("	public partial class " + strBLLName);
            WriteMsg("	{");
            WriteMsg("");
            // The field initialiser calls the factory method emitted by CodeGenDALFactory, once
            // per instance.
            WriteMsg("		private readonly " + strIDALName + " dal = DataAccess.Create" + strDALName + "();");
            WriteMsg("");
            WriteMsg("		private BLLMngLog _BLLLog = BLLMngLog.GetInstance();");
            WriteMsg("");
            WriteMsg("		#region  SingleObject");
            WriteMsg("");
            // The single shared instance, created on the first GetInstance call.
            WriteMsg("		private static " + strBLLName + " _BLLObject = null;");
            WriteMsg("		private static object _objLock = new object();");
            WriteMsg("");
            WriteMsg("		public static " + strBLLName + " GetInstance()");
            WriteMsg("		{");
            WriteMsg("			if (_BLLObject == null)");
            WriteMsg("			{");
            WriteMsg("				lock (_objLock)");
            WriteMsg("				{");
            WriteMsg("					if (_BLLObject == null)");
            WriteMsg("					{");
            WriteMsg("						_BLLObject = new " + strBLLName + "();");
            WriteMsg("					}");
            WriteMsg("				}");
            WriteMsg("			}");
            WriteMsg("");
            WriteMsg("			return _BLLObject;");
            WriteMsg("		}");
            WriteMsg("");
            WriteMsg("		private " + strBLLName + "()");
            WriteMsg("		{");
            WriteMsg("		}");
            WriteMsg("		#endregion");
            WriteMsg("");
            WriteMsg("		#region QueryField");
            WriteMsg("");
            // Both lists start null and are filled on the first lookup by key, then reused.
            WriteMsg("		private List<HTQueryField> _listQueryField = null;");
            WriteMsg("		private List<HTSortField> _listSortField = null;");
            WriteMsg("");
            WriteMsg("		/// <summary>");
            WriteMsg("		/// 获取查询条件字段");
            WriteMsg("		/// </summary>");
            WriteMsg("		public List<HTQueryField> GetQueryField()");
            WriteMsg("		{");
            WriteMsg("			return dal.GetQueryField();");
            WriteMsg("		}");
            WriteMsg("");
            WriteMsg("		/// <summary>");
            WriteMsg("		/// 获取查询条件字段");
            WriteMsg("		/// </summary>");
            WriteMsg("		public HTQueryField GetQueryField(string strFieldName)");
            WriteMsg("		{");
            WriteMsg("			if (this._listQueryField == null)");
            WriteMsg("				this._listQueryField = GetQueryField();");
            WriteMsg("");
            // Keys are compared upper-cased, so "name" finds the field with key "Name". An unknown
            // key returns null.
            WriteMsg("			return this._listQueryField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());");
            WriteMsg("		}");
            WriteMsg("");
            WriteMsg("		/// <summary>");
            WriteMsg("		/// 获取排序字段");
            WriteMsg("		/// </summary>");
            WriteMsg("		public List<HTSortField> GetSortField()");
            WriteMsg("		{");
            WriteMsg("			return dal.GetSortField();");
            WriteMsg("		}");
            WriteMsg("");
            WriteMsg("		/// <summary>");
            WriteMsg("		/// 获取排序字段");
            WriteMsg("		/// </summary>");
            WriteMsg("		public HTSortField GetSortField(string strFieldName)");
            WriteMsg("		{");
            WriteMsg("			if (this._listSortField == null)");
            WriteMsg("				this._listSortField = GetSortField();");
            WriteMsg("");
            WriteMsg("			return this._listSortField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());");
            WriteMsg("		}");
            WriteMsg("		#region 系统字段");

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                strColumnName = Convert.ToString(dr["ColName"]);
                strColumnType = Convert.ToString(dr["ColType"]).ToUpper();
                strCSharpType = GetFieldType(strColumnType);
                strSQLDataType = this.GetSQLDataType(strColumnType);
                nColumnLen = Convert.ToInt32(dr["ColLen"]);

                // One accessor per column, e.g. QueryField_Name, returning the entry with key
                // "Name".
                WriteMsg("		public HTQueryField QueryField_" + strColumnName);
                WriteMsg("		{");
                WriteMsg("			get { return GetQueryField(\"" + strColumnName + "\"); }");
                WriteMsg("		}");

                // Matches the "DateTime?" text returned by GetFieldType, whose type argument here
                // is the upper-cased systypes name.
                if (strCSharpType.ToUpper() == "datetime?".ToUpper())
                {
                    WriteMsg("		public HTQueryField QueryField_" + strColumnName + "_yyyyMMdd");
                    WriteMsg("		{");
                    WriteMsg("			get { return GetQueryField(\"" + strColumnName + "_yyyyMMdd\"); }");
                    WriteMsg("		}");

                    WriteMsg("		public HTQueryField QueryField_" + strColumnName + "_yyyyMMddHHmm");
                    WriteMsg("		{");
                    WriteMsg("			get { return GetQueryField(\"" + strColumnName + "_yyyyMMddHHmm\"); }");
                    WriteMsg("		}");

                    WriteMsg("		public HTQueryField QueryField_" + strColumnName + "_yyyyMMddHHmmss");
                    WriteMsg("		{");
                    WriteMsg("			get { return GetQueryField(\"" + strColumnName + "_yyyyMMddHHmmss\"); }");
                    WriteMsg("		}");
                }
            }

            WriteMsg("");
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                strColumnName = Convert.ToString(dr["ColName"]);
                strColumnType = Convert.ToString(dr["ColType"]).ToUpper();
                strCSharpType = GetFieldType(strColumnType);
                strSQLDataType = this.GetSQLDataType(strColumnType);
                nColumnLen = Convert.ToInt32(dr["ColLen"]);

                // One sort accessor per column, e.g. SortField_Name.
                WriteMsg("		public HTSortField SortField_" + strColumnName);
                WriteMsg("		{");
                WriteMsg("			get { return GetSortField(\"" + strColumnName + "\"); }");
                WriteMsg("		}");
            }

            WriteMsg("		#endregion");
            WriteMsg("");
            // Link properties on the compiled model get accessors as well, keyed by property name.
            foreach (System.Reflection.PropertyInfo propertyInfo in type.GetProperties())
            {
                MIROVIA.Model.LinkFieldAttribute[] attrLinkFields = (MIROVIA.Model.LinkFieldAttribute[])propertyInfo.GetCustomAttributes(typeof(MIROVIA.Model.LinkFieldAttribute), false);

                if (attrLinkFields.Length == 0)
                {
                    continue;
                }

                strLinkTable = attrLinkFields[0].TableName;
                strLinkFieldName = attrLinkFields[0].FieldName;
                strCSharpType = propertyInfo.PropertyType.ToString();
                strColumnName = propertyInfo.Name;

                WriteMsg("		public HTQueryField QueryField_" + strColumnName);
                WriteMsg("		{");
                WriteMsg("			get { return GetQueryField(\"" + strColumnName + "\"); }");
                WriteMsg("		}");

                if (strCSharpType.ToUpper() == "datetime".ToUpper())
                {
                    WriteMsg("		public HTQueryField QueryField_" + strColumnName + "_yyyyMMdd");
                    WriteMsg("		{");
                    WriteMsg("			get { return GetQueryField(\"" + strColumnName + "_yyyyMMdd\"); }");
                    WriteMsg("		}");

                    WriteMsg("		public HTQueryField QueryField_" + strColumnName + "_yyyyMMddHHmm");
                    WriteMsg("		{");
                    WriteMsg("			get { return GetQueryField(\"" + strColumnName + "_yyyyMMddHHmm\"); }");
                    WriteMsg("		}");

                    WriteMsg("		public HTQueryField QueryField_" + strColumnName + "_yyyyMMddHHmmss");
                    WriteMsg("		{");
                    WriteMsg("			get { return GetQueryField(\"" + strColumnName + "_yyyyMMddHHmmss\"); }");
                    WriteMsg("		}");
                }
            }

            WriteMsg("");
            WriteMsg("		#endregion");
            WriteMsg("");
            WriteMsg("		#region 系统生成");
            WriteMsg("");
            WriteMsg("		/// <summary>");
            WriteMsg("		/// 是否存在记录");
            WriteMsg("		/// </summary>");
            // The business methods below pass straight through to dal unless they open a
            // transaction or write a log entry.
            WriteMsg("		public bool Exists(Guid? sysID)");
            WriteMsg("		{");
            WriteMsg("			return dal.Exists(sysID);");
            WriteMsg("		}");
            WriteMsg("");
            WriteMsg("		/// <summary>");
            WriteMsg("		/// 添加");
            WriteMsg("		/// </summary>");
            WriteMsg("		public void Add(" + strModelName + " model)");
            WriteMsg("		{");
            // The log entry and the insert share one ambient transaction. Complete is reached only
            // when dal.Add returns without throwing.
            WriteMsg("			using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))");
            WriteMsg("			{");
            WriteMsg("");
            // The generated Add reads model.Name and model.SysID, so it compiles only for models
            // that have both.
            WriteMsg("				string strLog = \"添加[\" + model.Name + \"]成功！\";");
            WriteMsg("				_BLLLog.Add(strLog, HTLogType.Low, model.SysID.ToString());");
            WriteMsg("");
            WriteMsg("				dal.Add(model);");
            WriteMsg("");
            WriteMsg("				ts.Complete();");
            WriteMsg("			}");
            WriteMsg("		}");
            WriteMsg("");
            WriteMsg("		/// <summary>");
            WriteMsg("		/// 修改");
            WriteMsg("		/// </summary>");
            WriteMsg("		public bool Update(" + strModelName + " model)");
            WriteMsg("		{");
            WriteMsg("			bool bRtn = false;");
            WriteMsg("			using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))");
            WriteMsg("			{");
            WriteMsg("");
            WriteMsg("				string strLog = \"修改[\" + model.Name + \"]成功！\";");
            WriteMsg("				_BLLLog.Add(strLog, HTLogType.Low, model.SysID.ToString());");
            WriteMsg("");
            WriteMsg("				bRtn = dal.Update(model);");
            WriteMsg("");
            // The scope completes only when the DAL reports success, so a failed update also drops
            // the log entry written in the same scope.
            WriteMsg("				if (bRtn)");
            WriteMsg("					ts.Complete();");
            WriteMsg("			}");
            WriteMsg("			return bRtn;");
            WriteMsg("		}");
            WriteMsg("");
            WriteMsg("		/// <summary>");
            WriteMsg("		/// 保存");
            WriteMsg("		/// </summary>");
            WriteMsg("		public bool Save(" + strModelName + " model)");
            WriteMsg("		{");
            // Exists only counts rows with Normal status. A logically deleted SysID therefore goes
            // to Add rather than Update.
            WriteMsg("			if (Exists(model.SysID))");
            WriteMsg("				return Update(model);");
            WriteMsg("			else");
            WriteMsg("				Add(model);");
            WriteMsg("");
            WriteMsg("			return true;");
            WriteMsg("		}");
            WriteMsg("");
            WriteMsg("		/// <summary>");
            WriteMsg("		/// 逻辑删除");
            WriteMsg("		/// </summary>");
            WriteMsg("		public bool Delete(" + strModelName + " model)");
            WriteMsg("		{");
            WriteMsg("			bool bRtn = false;");
            WriteMsg("			using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))");
            WriteMsg("			{");
            WriteMsg("");
            WriteMsg("				string strLog = \"删除[\" + model.Name + \"]成功！\";");
            WriteMsg("				_BLLLog.Add(strLog, HTLogType.Low, model.SysID.ToString());");
            WriteMsg("");
            WriteMsg("				bRtn = dal.Delete(model);");
            WriteMsg("");
            WriteMsg("				if (bRtn)");
            WriteMsg("					ts.Complete();");
            WriteMsg("			}");
            WriteMsg("			return bRtn;");
            WriteMsg("		}");
            WriteMsg("");
            WriteMsg("		/// <summary>");
            WriteMsg("		/// 物理删除");
            WriteMsg("		/// </summary>");
            WriteMsg("		public bool Remove(Guid? sysID)");
            WriteMsg("		{");
            WriteMsg("			bool bRtn = false;");
            WriteMsg("			using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))");
            WriteMsg("			{");
            WriteMsg("");
            // Remove writes no log entry; the scope wraps only the physical delete.
            WriteMsg("				bRtn = dal.Remove(sysID);");
            WriteMsg("");
            WriteMsg("				if (bRtn)");
            WriteMsg("					ts.Complete();");
            WriteMsg("			}");
            WriteMsg("			return bRtn;");
            WriteMsg("		}");
            WriteMsg("");
            WriteMsg("		/// <summary>");
            WriteMsg("		/// 得到一个对象实体");
            WriteMsg("		/// </summary>");
            WriteMsg("		public " + strModelName + " GetModel(Guid? sysID)");
            WriteMsg("		{");
            WriteMsg("			return dal.GetModel(sysID);");
            WriteMsg("		}");
            WriteMsg("");
            WriteMsg("		/// <summary>");
            WriteMsg("		/// 获得数据列表");
            WriteMsg("		/// </summary>");
            WriteMsg("		public List<" + strModelName + "> GetModelAll()");
            WriteMsg("		{");
            WriteMsg("			return dal.GetModelAll();");
            WriteMsg("		}");
            WriteMsg("");
            WriteMsg("		/// <summary>");
            WriteMsg("		/// 得到一个对象实体");
            WriteMsg("		/// </summary>");
            WriteMsg("		public " + strModelName + " GetModelWithCache(Guid? sysID)");
            WriteMsg("		{");
            WriteMsg("			return dal.GetModelWithCache(sysID);");
            WriteMsg("		}");
            WriteMsg("");
            WriteMsg("		/// <summary>");
            WriteMsg("		/// 获得数据列表");
            WriteMsg("		/// </summary>");
            WriteMsg("		public List<" + strModelName + "> GetModelAllWithCache()");
            WriteMsg("		{");
            WriteMsg("			return dal.GetModelAllWithCache();");
            WriteMsg("		}");
            WriteMsg("");
            WriteMsg("		/// <summary>");
            WriteMsg("		/// 获取数据量");
            WriteMsg("		/// </summary>");
            WriteMsg("		public int GetModelCount(List<HTQueryInfo> listQuery)");
            WriteMsg("		{");
            WriteMsg("			return dal.GetModelCount(listQuery);");
            WriteMsg("		}");
            WriteMsg("");
            WriteMsg("		/// <summary>");
            WriteMsg("		/// 获得数据列表");
            WriteMsg("		/// </summary>");
            WriteMsg("		public List<" + strModelName + "> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)");
            WriteMsg("		{");
            WriteMsg("			return dal.GetModelList(listQuery ,listSort);");
            WriteMsg("		}");
            WriteMsg("");
            WriteMsg("		/// <summary>");
            WriteMsg("		/// 获得数据列表");
            WriteMsg("		/// </summary>");
            WriteMsg("		public List<" + strModelName + "> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)");
            WriteMsg("		{");
            WriteMsg("			return dal.GetModelList(nPageIndex ,nPageSize ,listQuery ,listSort);");
            WriteMsg("		}");
            // The Sort methods are emitted only when the compiled model exposes a ShowIndex
            // property.
            if (type.GetProperty("ShowIndex") != null)
            {
                WriteMsg("");
                WriteMsg("		/// <summary>");
                WriteMsg("		/// 排序");
                WriteMsg("		/// </summary>");
                WriteMsg("		public bool Sort(List<" + strModelName + "> list)");
                WriteMsg("		{");
                WriteMsg("			bool bErr = false;");
                WriteMsg("");
                WriteMsg("			using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))");
                WriteMsg("			{");
                WriteMsg("				foreach (" + strModelName + " model in list)");
                WriteMsg("				{");
                // The loop stops at the first model whose update reports no row. The scope is then
                // left uncompleted, so earlier ShowIndex changes roll back.
                WriteMsg("					if (!dal.Sort(model))");
                WriteMsg("					{");
                WriteMsg("						bErr = true;");
                WriteMsg("						break;");
                WriteMsg("					}");
                WriteMsg("				}");
                WriteMsg("");
                WriteMsg("				if (!bErr)");
                WriteMsg("				{");
                WriteMsg("					string strLog = \"排序成功！\";");
                WriteMsg("					_BLLLog.Add(strLog ,HTLogType.Low);");
                WriteMsg("");
                WriteMsg("					ts.Complete();");
                WriteMsg("				}");
                WriteMsg("			}");
                WriteMsg("");
                WriteMsg("			return !bErr;");
                WriteMsg("		}");
                WriteMsg("");
                WriteMsg("		/// <summary>");
                WriteMsg("		/// 排序");
                WriteMsg("		/// </summary>");
                WriteMsg("		public bool Sort(List<" + strModelName + "> list)");
                WriteMsg("		{");
                WriteMsg("			bool bErr = false;");
                WriteMsg("");
                WriteMsg("			string strType = \"\";");
                WriteMsg("");
                WriteMsg("			using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))");
                WriteMsg("			{");
                WriteMsg("				foreach (" + strModelName + " model in list)");
                WriteMsg("				{");
                // strType ends up holding the TypeName of the last model processed, and the
                // success log entry records it.
                WriteMsg("					strType = model.TypeName;");
                WriteMsg("					if (!dal.Sort(model))");
                WriteMsg("					{");
                WriteMsg("						bErr = true;");
                WriteMsg("						break;");
                WriteMsg("					}");
                WriteMsg("				}");
                WriteMsg("");
                WriteMsg("				if (!bErr)");
                WriteMsg("				{");
                WriteMsg("					string strLog = \"排序成功！\";");
                WriteMsg("					_BLLLog.Add(strLog ,HTLogType.Low ,strType);");
                WriteMsg("");
                WriteMsg("					ts.Complete();");
                WriteMsg("				}");
                WriteMsg("			}");
                WriteMsg("");
                WriteMsg("			return !bErr;");
                WriteMsg("		}");
            }
            WriteMsg("");
            WriteMsg("");
            WriteMsg("		#endregion");
            WriteMsg("");
            WriteMsg("");
            WriteMsg("		#region 扩展");
            WriteMsg("");
            WriteMsg("");
            WriteMsg("		#endregion");
            WriteMsg("");
            WriteMsg("");
            WriteMsg("	}");
            WriteMsg("");
            WriteMsg("");
            WriteMsg("");
            WriteMsg("}");
        }

        /// <summary>
        /// Writes the business class as two partial parts. The first holds the hooks (GetModelLog,
        /// GetModleName, CanDelete), Sort when the model has ShowIndex, and lookup helpers. The
        /// second holds the singleton, the query and sort field accessors, and the wrappers around
        /// dal.
        /// </summary>
        private void CodeGenBLL(String strTableName)
        {
            // Scratch values shared by the column and LinkField loops in this generator.
            String strColumnName = "";
            String strColumnType = "";
            String strCSharpType = "";
            String strSQLDataType = "";
            String strLinkTable = "";
            String strLinkFieldName = "";

            String strModelName = GetModelName(strTableName);
            String strAssemblyName = @"MIROVIA.Model.DLL";
            String strClassName = @"MIROVIA.Model." + strModelName;
            String strIDALName = GetIDALName(strTableName);
            String strDALName = GetDALName(strTableName);
            String strBLLName = GetBLLName(strTableName);

            // Assembly.LoadFrom resolves a relative path against the current directory, and an
            // assembly loaded this way stays loaded for the life of the process, so a rebuilt DLL
            // is seen only after a restart. GetType returns null when the model class is not in
            // that assembly, and the first use of type below then throws.
            System.Type type = System.Reflection.Assembly.LoadFrom(strAssemblyName).GetType(strClassName);
            // Metadata for the same table, read after the model type is resolved. Both are needed
            // for the accessor regions.
            DataSet ds = _BLLDB.GetDataBySQL(GetTableColumnSQL(strTableName), -1);

            WriteMsg("using System;");
            WriteMsg("using System.Text;");
            WriteMsg("using System.Collections.Generic;");
            WriteMsg("using System.Data;");
            WriteMsg("using System.Linq;");
            WriteMsg("using System.Transactions;");
            WriteMsg("");
            WriteMsg("using MIROVIA.Fun;");
            WriteMsg("using MIROVIA.Global;");
            WriteMsg("using MIROVIA.DALFactory;");
            WriteMsg("using MIROVIA.Model;");
            WriteMsg("using MIROVIA.IDAL;");
            WriteMsg("");
            WriteMsg("namespace MIROVIA.BLL");
            WriteMsg("{");

            // First partial part, holding hooks and helpers. The second part below holds the
            // generated plumbing.
            WriteMsg("	public partial class " + strBLLName);
            WriteMsg("	{");
            WriteMsg("");
            // The generated text reads model.EmpNoName, so the output compiles only for models
            // that have that property.
            WriteMsg("		private string GetModelLog(" + strModelName + " model)");
            WriteMsg("		{");
            WriteMsg("			return GetModleName() + \"[\" + model.EmpNoName  + \"]\";");
            WriteMsg("		}");
            WriteMsg("");
            WriteMsg("		private string GetModleName()");
            WriteMsg("		{");
            // Returns a fixed module label. The log messages built by GetModelLog and by Sort
            // start with it.
            WriteMsg("			return \"模块\";");
            WriteMsg("		}");
            WriteMsg("");
            // Emitted with an empty body. The second part calls it at the start of Delete.
            WriteMsg("		private void CanDelete(" + strModelName + " model)");
            WriteMsg("		{");
            WriteMsg("		}");
            WriteMsg("");
            WriteMsg("");

            // Sort is emitted only when the compiled model has ShowIndex, matching the DAL, whose
            // Sort throws without it.
            if (type.GetProperty("ShowIndex") != null)
            {
                WriteMsg("");
                WriteMsg("		/// <summary>");
                WriteMsg("		/// 排序");
                WriteMsg("		/// </summary>");
                WriteMsg("		public bool Sort(List<" + strModelName + "> list)");
                WriteMsg("		{");
                WriteMsg("			bool bErr = false;");
                WriteMsg("");
                WriteMsg("			using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))");
                WriteMsg("			{");
                WriteMsg("				foreach (" + strModelName + " model in list)");
                WriteMsg("				{");
                // Each model is written through dal.Sort in list order, and the first failure ends
                // the loop.
                WriteMsg("					if (!dal.Sort(model))");
                WriteMsg("					{");
                WriteMsg("						bErr = true;");
                WriteMsg("						break;");
                WriteMsg("					}");
                WriteMsg("				}");
                WriteMsg("");
                WriteMsg("				if (!bErr)");
                WriteMsg("				{");
                // The log text is the module label followed by a fixed suffix. It is written only
                // when every model was updated.
                WriteMsg("					string strLog = GetModleName() +  \"排序成功！\";");
                WriteMsg("					_BLLLog.Add(strLog ,HTLogType.Low);");
                WriteMsg("");
                WriteMsg("					ts.Complete();");
                WriteMsg("				}");
                WriteMsg("			}");
                WriteMsg("");
                WriteMsg("			return !bErr;");
                WriteMsg("		}");
                WriteMsg("");
                WriteMsg("		/// <summary>");
                WriteMsg("		/// 排序");
                WriteMsg("		/// </summary>");
                WriteMsg("		public bool Sort(List<" + strModelName + "> list)");
                WriteMsg("		{");
                WriteMsg("			bool bErr = false;");
                WriteMsg("");
                WriteMsg("			string strType = \"\";");
                WriteMsg("");
                WriteMsg("			using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))");
                WriteMsg("			{");
                WriteMsg("				foreach (" + strModelName + " model in list)");
                WriteMsg("				{");
                // Keeps the last model's TypeName, which is passed to the log entry as its third
                // argument.
                WriteMsg("					strType = model.TypeName;");
                WriteMsg("					if (!dal.Sort(model))");
                WriteMsg("					{");
                WriteMsg("						bErr = true;");
                WriteMsg("						break;");
                WriteMsg("					}");
                WriteMsg("				}");
                WriteMsg("");
                WriteMsg("				if (!bErr)");
                WriteMsg("				{");
                WriteMsg("					string strLog = GetModleName() + \"排序成功！\";");
                WriteMsg("					_BLLLog.Add(strLog ,HTLogType.Low ,strType);");
                WriteMsg("");
                WriteMsg("					ts.Complete();");
                WriteMsg("				}");
                WriteMsg("			}");
                WriteMsg("");
                WriteMsg("			return !bErr;");
                WriteMsg("		}");
            }

            WriteMsg("");
            WriteMsg("");
            WriteMsg("		#region 扩展");
            WriteMsg("");
            WriteMsg("");
            // GetModelBy builds one Equal condition on strValue and returns the first row of the
            // filtered list, or null when nothing matches.
            WriteMsg("		public " + strModelName + " GetModelBy(string strValue)");
            WriteMsg("		{");
            WriteMsg("			List<HTQueryInfo> listQuery = new List<HTQueryInfo>();");
            WriteMsg("			List<HTSortInfo> listSort = new List<HTSortInfo>();");
            WriteMsg("");
            WriteMsg("			listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, QueryField_, HTQueryOperator.Equal, strValue, false));");
            WriteMsg("");
            WriteMsg("			List<" + strModelName + "> list = GetModelList(listQuery, listSort);");
            WriteMsg("");
            WriteMsg("			if (list.Count > 0)");
            WriteMsg("				return list[0];");
            WriteMsg("");
            WriteMsg("			return null;");
            WriteMsg("		}");
            WriteMsg("");
            // Same condition as GetModelBy, but returns every matching row.
            WriteMsg("		public List<" + strModelName + "> GetModelListBy(string strValue)");
            WriteMsg("		{");
            WriteMsg("			List<HTQueryInfo> listQuery = new List<HTQueryInfo>();");
            WriteMsg("			List<HTSortInfo> listSort = new List<HTSortInfo>();");
            WriteMsg("");
            WriteMsg("			listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, QueryField_, HTQueryOperator.Equal, strValue, false));");
            WriteMsg("");
            WriteMsg("			return GetModelList(listQuery, listSort);");
            WriteMsg("		}");
            WriteMsg("");

            WriteMsg("		#endregion");
            WriteMsg("");
            WriteMsg("	}");
            // Second partial part. Together with the first it forms one class named e.g. BLLHREmp.
            WriteMsg("	public partial class " + strBLLName);
            WriteMsg("	{");
            WriteMsg("");
            // The DAL instance comes from the factory method emitted for the same table, e.g.
            // DataAccess.CreateDALHREmp().
            WriteMsg("		private readonly " + strIDALName + " dal = DataAccess.Create" + strDALName + "();");
            WriteMsg("");
            // Log writer obtained from BLLMngLog's GetInstance and used by Add, Update, Delete and
            // Sort.
            WriteMsg("		private BLLMngLog _BLLLog = BLLMngLog.GetInstance();");
            WriteMsg("");
            WriteMsg("		#region  SingleObject");
            WriteMsg("");
            // The single shared instance, created on the first GetInstance call and returned by
            // every later one.
            WriteMsg("		private static " + strBLLName + " _BLLObject = null;");
            WriteMsg("		private static object _objLock = new object();");
            WriteMsg("");
            WriteMsg("		public static " + strBLLName + " GetInstance()");
            WriteMsg("		{");
            // Double-checked locking: the outer null test avoids taking the lock once the instance
            // exists, and the inner test keeps two threads that both passed the outer test from
            // creating two instances.
            WriteMsg("			if (_BLLObject == null)");
            WriteMsg("			{");
            WriteMsg("				lock (_objLock)");
            WriteMsg("				{");
            WriteMsg("					if (_BLLObject == null)");
            WriteMsg("					{");
            WriteMsg("						_BLLObject = new " + strBLLName + "();");
            WriteMsg("					}");
            WriteMsg("				}");
            WriteMsg("			}");
            WriteMsg("");
            WriteMsg("			return _BLLObject;");
            WriteMsg("		}");
            WriteMsg("");
            // The private constructor leaves GetInstance as the only way to obtain the class from
            // outside.
            WriteMsg("		private " + strBLLName + "()");
            WriteMsg("		{");
            WriteMsg("		}");
            WriteMsg("		#endregion");
            WriteMsg("");
            WriteMsg("		#region QueryField");
            WriteMsg("");
            // Filled on the first call to the matching key lookup, so the DAL lists are built at
            // most once per instance.
            WriteMsg("		private List<HTQueryField> _listQueryField = null;");
            WriteMsg("		private List<HTSortField> _listSortField = null;");
            WriteMsg("");
            WriteMsg("		/// <summary>");
            WriteMsg("		/// 获取查询条件字段");
            WriteMsg("		/// </summary>");
            WriteMsg("		public List<HTQueryField> GetQueryField()");
            WriteMsg("		{");
            // Each call asks the DAL for a fresh list. The key lookup below caches its own copy
            // instead.
            WriteMsg("			return dal.GetQueryField();");
            WriteMsg("		}");
            WriteMsg("");
            WriteMsg("		/// <summary>");
            WriteMsg("		/// 获取查询条件字段");
            WriteMsg("		/// </summary>");
            WriteMsg("		public HTQueryField GetQueryField(string strFieldName)");
            WriteMsg("		{");
            // The field list is fetched once per instance and then reused; because the class is a
            // singleton, that is once per process. The lookup by key ignores case.
            WriteMsg("			if (this._listQueryField == null)");
            WriteMsg("				this._listQueryField = GetQueryField();");
            WriteMsg("");
            WriteMsg("			return this._listQueryField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());");
            WriteMsg("		}");
            WriteMsg("");
            WriteMsg("		/// <summary>");
            WriteMsg("		/// 获取排序字段");
            WriteMsg("		/// </summary>");
            WriteMsg("		public List<HTSortField> GetSortField()");
            WriteMsg("		{");
            WriteMsg("			return dal.GetSortField();");
            WriteMsg("		}");
            WriteMsg("");
            WriteMsg("		/// <summary>");
            WriteMsg("		/// 获取排序字段");
            WriteMsg("		/// </summary>");
            WriteMsg("		public HTSortField GetSortField(string strFieldName)");
            WriteMsg("		{");
            // Same caching pattern as the query-field lookup, applied to sort fields.
            WriteMsg("			if (this._listSortField == null)");
            WriteMsg("				this._listSortField = GetSortField();");
            WriteMsg("");
            WriteMsg("			return this._listSortField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());");
            WriteMsg("		}");
            WriteMsg("");
            WriteMsg("		#region 系统字段");
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                strColumnName = Convert.ToString(dr["ColName"]);
                strColumnType = Convert.ToString(dr["ColType"]).ToUpper();
                strCSharpType = GetFieldType(strColumnType);
                strSQLDataType = this.GetSQLDataType(strColumnType);
                // Declared inside the loop here, so each row gets its own length value.
                int nColumnLen = Convert.ToInt32(dr["ColLen"]);

                // Emits e.g. QueryField_CreateDay, whose getter looks up the key "CreateDay".
                WriteMsg("		public HTQueryField QueryField_" + strColumnName);
                WriteMsg("		{");
                WriteMsg("			get { return GetQueryField(\"" + strColumnName + "\"); }");
                WriteMsg("		}");

                // Datetime columns get the three extra format properties, matching the suffixed
                // keys GetQueryField emits in the DAL.
                if (strCSharpType.ToUpper() == "datetime?".ToUpper())
                {
                    WriteMsg("		public HTQueryField QueryField_" + strColumnName + "_yyyyMMdd");
                    WriteMsg("		{");
                    WriteMsg("			get { return GetQueryField(\"" + strColumnName + "_yyyyMMdd\"); }");
                    WriteMsg("		}");

                    WriteMsg("		public HTQueryField QueryField_" + strColumnName + "_yyyyMMddHHmm");
                    WriteMsg("		{");
                    WriteMsg("			get { return GetQueryField(\"" + strColumnName + "_yyyyMMddHHmm\"); }");
                    WriteMsg("		}");

                    WriteMsg("		public HTQueryField QueryField_" + strColumnName + "_yyyyMMddHHmmss");
                    WriteMsg("		{");
                    WriteMsg("			get { return GetQueryField(\"" + strColumnName + "_yyyyMMddHHmmss\"); }");
                    WriteMsg("		}");
                }
            }
            WriteMsg("");

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                strColumnName = Convert.ToString(dr["ColName"]);
                strColumnType = Convert.ToString(dr["ColType"]).ToUpper();
                strCSharpType = GetFieldType(strColumnType);
                strSQLDataType = this.GetSQLDataType(strColumnType);
                int nColumnLen = Convert.ToInt32(dr["ColLen"]);

                // One sort accessor per table column, e.g. SortField_CreateDay.
                WriteMsg("		public HTSortField SortField_" + strColumnName);
                WriteMsg("		{");
                WriteMsg("			get { return GetSortField(\"" + strColumnName + "\"); }");
                WriteMsg("		}");
            }

            WriteMsg("		#endregion");

            WriteMsg("");
            // Link fields come from LinkField attributes on the compiled model, not from table
            // metadata, so they appear only after the model's hand-edited part has been compiled.
            foreach (System.Reflection.PropertyInfo propertyInfo in type.GetProperties())
            {
                // Only properties that carry LinkField get accessors in this loop.
                MIROVIA.Model.LinkFieldAttribute[] attrLinkFields = (MIROVIA.Model.LinkFieldAttribute[])propertyInfo.GetCustomAttributes(typeof(MIROVIA.Model.LinkFieldAttribute), false);

                if (attrLinkFields.Length == 0)
                {
                    continue;
                }

                strLinkTable = attrLinkFields[0].TableName;
                strLinkFieldName = attrLinkFields[0].FieldName;
                strCSharpType = propertyInfo.PropertyType.ToString();
                strColumnName = propertyInfo.Name;

                WriteMsg("		public HTQueryField QueryField_" + strColumnName);
                WriteMsg("		{");
                WriteMsg("			get { return GetQueryField(\"" + strColumnName + "\"); }");
                WriteMsg("		}");

                if (strCSharpType.ToUpper() == "datetime".ToUpper())
                {
                    WriteMsg("		public HTQueryField QueryField_" + strColumnName + "_yyyyMMdd");
                    WriteMsg("		{");
                    WriteMsg("			get { return GetQueryField(\"" + strColumnName + "_yyyyMMdd\"); }");
                    WriteMsg("		}");

                    WriteMsg("		public HTQueryField QueryField_" + strColumnName + "_yyyyMMddHHmm");
                    WriteMsg("		{");
                    WriteMsg("			get { return GetQueryField(\"" + strColumnName + "_yyyyMMddHHmm\"); }");
                    WriteMsg("		}");

                    WriteMsg("		public HTQueryField QueryField_" + strColumnName + "_yyyyMMddHHmmss");
                    WriteMsg("		{");
                    WriteMsg("			get { return GetQueryField(\"" + strColumnName + "_yyyyMMddHHmmss\"); }");
                    WriteMsg("		}");
                }
            }

            // A second pass over the same properties emits the sort accessors, so all query
            // accessors come before all sort accessors.
            foreach (System.Reflection.PropertyInfo propertyInfo in type.GetProperties())
            {
                MIROVIA.Model.LinkFieldAttribute[] attrLinkFields = (MIROVIA.Model.LinkFieldAttribute[])propertyInfo.GetCustomAttributes(typeof(MIROVIA.Model.LinkFieldAttribute), false);

                if (attrLinkFields.Length == 0)
                {
                    continue;
                }

                strLinkTable = attrLinkFields[0].TableName;
                strLinkFieldName = attrLinkFields[0].FieldName;
                strCSharpType = propertyInfo.PropertyType.ToString();
                strColumnName = propertyInfo.Name;

                // Emits e.g. SortField_EmpName for a link property named EmpName.
                WriteMsg("		public HTSortField SortField_" + strColumnName);
                WriteMsg("		{");
                WriteMsg("			get { return GetSortField(\"" + strColumnName + "\"); }");
                WriteMsg("		}");
            }

            WriteMsg("");
            WriteMsg("		#endregion");
            WriteMsg("");

            WriteMsg("		#region 系统生成");
            WriteMsg("");
            WriteMsg("		/// <summary>");
            WriteMsg("		/// 是否存在记录");
            WriteMsg("		/// </summary>");
            WriteMsg("		public bool Exists(Guid? sysID)");
            WriteMsg("		{");
            // Existence goes straight to the DAL and counts only rows with Normal status.
            WriteMsg("			return dal.Exists(sysID);");
            WriteMsg("		}");
            WriteMsg("");
            WriteMsg("		/// <summary>");
            WriteMsg("		/// 添加");
            WriteMsg("		/// </summary>");
            WriteMsg("		public void Add(" + strModelName + " model)");
            WriteMsg("		{");
            // The log entry is written inside the same scope as the data change. When the scope is
            // not completed, the log entry is rolled back with the change, provided both use
            // connections that enlist in the ambient transaction.
            WriteMsg("			using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))");
            WriteMsg("			{");
            WriteMsg("");
            // The log text is built from GetModelLog, so it changes when that hook in the first
            // part is edited.
            WriteMsg("				string strLog = \"添加\" + GetModelLog(model) + \"成功！\";");
            WriteMsg("				_BLLLog.Add(strLog, HTLogType.Low, model.SysID.ToString());");
            WriteMsg("");
            WriteMsg("				dal.Add(model);");
            WriteMsg("");
            // Complete runs unconditionally once dal.Add returns. An exception from the insert
            // skips it, and disposing the scope rolls back the log entry too.
            WriteMsg("				ts.Complete();");
            WriteMsg("			}");
            WriteMsg("		}");
            WriteMsg("");
            WriteMsg("		/// <summary>");
            WriteMsg("		/// 修改");
            WriteMsg("		/// </summary>");
            WriteMsg("		public bool Update(" + strModelName + " model)");
            WriteMsg("		{");
            WriteMsg("			bool bRtn = false;");
            WriteMsg("			using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))");
            WriteMsg("			{");
            WriteMsg("");
            WriteMsg("				string strLog = \"修改\" + GetModelLog(model) + \"成功！\";");
            WriteMsg("				_BLLLog.Add(strLog, HTLogType.Low, model.SysID.ToString());");
            WriteMsg("");
            WriteMsg("				bRtn = dal.Update(model);");
            WriteMsg("");
            // Complete is called only on success; a false from dal.Update disposes the scope
            // uncompleted, which also rolls back the log entry written above.
            WriteMsg("				if (bRtn)");
            WriteMsg("					ts.Complete();");
            WriteMsg("			}");
            WriteMsg("			return bRtn;");
            WriteMsg("		}");
            WriteMsg("");
            WriteMsg("		/// <summary>");
            WriteMsg("		/// 保存");
            WriteMsg("		/// </summary>");
            WriteMsg("		public bool Save(" + strModelName + " model)");
            WriteMsg("		{");
            // Save chooses between Update and Add by Exists. After Add it returns true without a
            // further check; only the Update path can return false.
            WriteMsg("			if (Exists(model.SysID))");
            WriteMsg("				return Update(model);");
            WriteMsg("			else");
            WriteMsg("				Add(model);");
            WriteMsg("");
            WriteMsg("			return true;");
            WriteMsg("		}");
            WriteMsg("");
            WriteMsg("		/// <summary>");
            WriteMsg("		/// 逻辑删除");
            WriteMsg("		/// </summary>");
            // Logical delete: CanDelete can veto, then the log entry and the status change commit
            // together or not at all.
            WriteMsg("		public bool Delete(" + strModelName + " model)");
            WriteMsg("		{");
            WriteMsg("");
            // CanDelete runs before the transaction opens, so an exception thrown from it stops
            // the delete before anything is logged. The hook is emitted with an empty body.
            WriteMsg("			this.CanDelete(model);");
            WriteMsg("");
            WriteMsg("			bool bRtn = false;");
            WriteMsg("			using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))");
            WriteMsg("			{");
            WriteMsg("");
            WriteMsg("				string strLog = \"删除\" + GetModelLog(model) + \"成功！\";");
            WriteMsg("				_BLLLog.Add(strLog, HTLogType.Low, model.SysID.ToString());");
            WriteMsg("");
            // dal.Delete returns false when no row had that SysID, and the scope is then left
            // uncompleted.
            WriteMsg("				bRtn = dal.Delete(model);");
            WriteMsg("");
            WriteMsg("				if (bRtn)");
            WriteMsg("					ts.Complete();");
            WriteMsg("			}");
            WriteMsg("			return bRtn;");
            WriteMsg("		}");
            WriteMsg("");
            WriteMsg("		/// <summary>");
            WriteMsg("		/// 物理删除");
            WriteMsg("		/// </summary>");
            WriteMsg("		public bool Remove(Guid? sysID)");
            WriteMsg("		{");
            WriteMsg("			bool bRtn = false;");
            WriteMsg("			using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))");
            WriteMsg("			{");
            WriteMsg("");
            // Remove has no CanDelete check and no log entry, unlike Delete.
            WriteMsg("				bRtn = dal.Remove(sysID);");
            WriteMsg("");
            WriteMsg("				if (bRtn)");
            WriteMsg("					ts.Complete();");
            WriteMsg("			}");
            WriteMsg("			return bRtn;");
            WriteMsg("		}");
            WriteMsg("");
            WriteMsg("		/// <summary>");
            WriteMsg("		/// 得到一个对象实体");
            WriteMsg("		/// </summary>");
            WriteMsg("		public " + strModelName + " GetModel(Guid? sysID)");
            WriteMsg("		{");
            // This and the read methods that follow are one-line pass-throughs to the DAL, with no
            // transaction or logging.
            WriteMsg("			return dal.GetModel(sysID);");
            WriteMsg("		}");
            WriteMsg("");
            WriteMsg("		/// <summary>");
            WriteMsg("		/// 获得数据列表");
            WriteMsg("		/// </summary>");
            WriteMsg("		public List<" + strModelName + "> GetModelAll()");
            WriteMsg("		{");
            WriteMsg("			return dal.GetModelAll();");
            WriteMsg("		}");
            WriteMsg("");
            WriteMsg("		/// <summary>");
            WriteMsg("		/// 得到一个对象实体");
            WriteMsg("		/// </summary>");
            WriteMsg("		public " + strModelName + " GetModelWithCache(Guid? sysID)");
            WriteMsg("		{");
            WriteMsg("			return dal.GetModelWithCache(sysID);");
            WriteMsg("		}");
            WriteMsg("");
            WriteMsg("		/// <summary>");
            WriteMsg("		/// 获得数据列表");
            WriteMsg("		/// </summary>");
            WriteMsg("		public List<" + strModelName + "> GetModelAllWithCache()");
            WriteMsg("		{");
            WriteMsg("			return dal.GetModelAllWithCache();");
            WriteMsg("		}");
            WriteMsg("");
            WriteMsg("		/// <summary>");
            WriteMsg("		/// 获取数据量");
            WriteMsg("		/// </summary>");
            WriteMsg("		public int GetModelCount(List<HTQueryInfo> listQuery)");
            WriteMsg("		{");
            WriteMsg("			return dal.GetModelCount(listQuery);");
            WriteMsg("		}");
            WriteMsg("");
            WriteMsg("		/// <summary>");
            WriteMsg("		/// 获得数据列表");
            WriteMsg("		/// </summary>");
            WriteMsg("		public List<" + strModelName + "> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)");
            WriteMsg("		{");
            WriteMsg("			return dal.GetModelList(listQuery ,listSort);");
            WriteMsg("		}");
            WriteMsg("");
            WriteMsg("		/// <summary>");
            WriteMsg("		/// 获得数据列表");
            WriteMsg("		/// </summary>");
            WriteMsg("		public List<" + strModelName + "> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)");
            WriteMsg("		{");
            WriteMsg("			return dal.GetModelList(nPageIndex ,nPageSize ,listQuery ,listSort);");
            WriteMsg("		}");
            WriteMsg("		#endregion");
            WriteMsg("");
            WriteMsg("");
            WriteMsg("	}");
            WriteMsg("");
            WriteMsg("");
            WriteMsg("");
            WriteMsg("}");
        }

        /// <summary>
        /// Builds the metadata query. It returns one row per column with ColName, ColType, ColLen
        /// and ColDesp, and every generator reads the rows by these names.
        /// </summary>
        private String GetTableColumnSQL(String strTableName)
        {
            // Builds the metadata query as plain text, which GetDataBySQL then runs.
            System.Text.StringBuilder sbSQL = new System.Text.StringBuilder();

            sbSQL.Clear();
            sbSQL.Append(" Select ");
            // The column name as declared in the table. Generated members, parameters and SQL use
            // it unchanged.
            sbSQL.Append(" sys.syscolumns.[name] As ColName  ");
            sbSQL.Append(" ,sys.systypes.[name] As ColType  ");
            // For character types the length comes from prec, which counts characters; length
            // counts bytes. Example: nvarchar(50) has length 100 and prec 50, so ColLen is 50 and
            // generated parameter sizes are in characters. All other types report their storage
            // size in bytes, e.g. 4 for int and 16 for uniqueidentifier.
            sbSQL.Append(" ,Case When sys.systypes.[name] like '%char%' Then sys.syscolumns.[prec] Else sys.syscolumns.[length] End As ColLen");
            // The extended property value becomes the XML summary text of each generated property.
            sbSQL.Append(" ,sys.extended_properties.[value] As ColDesp ");
            // The two catalog views are joined in the Where clause below by xtype.
            sbSQL.Append(" From sys.systypes ,sys.syscolumns ");
            // The left join keeps columns that have no extended property. Their ColDesp is DBNull,
            // and Convert.ToString turns it into an empty summary line in the generated code.
            sbSQL.Append(" Left Join sys.extended_properties On sys.syscolumns.id = sys.extended_properties.major_id And sys.syscolumns.colid = sys.extended_properties.minor_id ");
            // Single quotes are doubled so the name stays inside the string literal. An unknown
            // table name makes object_id return NULL, the query returns no rows, and the
            // generators emit classes with no column members.
            sbSQL.Append(" Where sys.syscolumns.id = object_id('" + strTableName.Replace("'", "''") + "') ");
            // The type join uses only xtype. sysname shares its xtype with nvarchar, which is why
            // it is excluded on the next line; without that exclusion each nvarchar column would
            // come back twice.
            sbSQL.Append(" And sys.syscolumns.xtype = sys.systypes.xtype ");
            sbSQL.Append(" And sys.systypes.[name] <> 'sysname' ");
            // image and binary columns are dropped here, so they never reach GetFieldType, which
            // has no mapping for them and would throw.
            sbSQL.Append(" And sys.systypes.[name] <> 'image' ");
            sbSQL.Append(" And sys.systypes.[name] <> 'binary' ");
            // colid order is declaration order, so generated members, parameter lists and SQL
            // column lists follow the table's column order.
            sbSQL.Append(" Order by sys.syscolumns.colid ");

            return sbSQL.ToString();
        }

        /// <summary>
        /// Maps a SQL Server type name to the C# type text written into generated code. There are
        /// only six results: Guid?, bool, string, DateTime?, int and decimal, and the generators
        /// compare against exactly these strings. Any other name throws, which stops generation
        /// part-way and leaves the text written so far in the box.
        /// </summary>
        private String GetFieldType(String strColumnType)
        {
            // Both sides are upper-cased, so "UniqueIdentifier" and "UNIQUEIDENTIFIER" map alike.
            // Callers pass the type both in systypes casing and upper-cased.
            if (strColumnType.ToUpper() == "uniqueidentifier".ToUpper())
            {
                return "Guid?";
            }
            else if (strColumnType.ToUpper() == "char".ToUpper() ||
                    strColumnType.ToUpper() == "bit".ToUpper())
            {
                // char maps to bool, which matches the generated DAL, where bool values are stored
                // as "Y" or "N".
                return "bool";
            }
            else if (strColumnType.ToUpper() == "varchar".ToUpper() ||
                     strColumnType.ToUpper() == "nvarchar".ToUpper() ||
                     strColumnType.ToUpper() == "text".ToUpper())
            {
                // Three character types give string; char is not among them, because it is already
                // taken by the bool branch.
                return "string";
            }
            else if (strColumnType.ToUpper() == "datetime".ToUpper())
            {
                return "DateTime?";
            }
            else if (strColumnType.ToUpper() == "int".ToUpper() ||
                     strColumnType.ToUpper() == "long".ToUpper() ||
                     strColumnType.ToUpper() == "tinyint".ToUpper() ||
                     strColumnType.ToUpper() == "bigint".ToUpper() ||
                     strColumnType.ToUpper() == "smallint".ToUpper())
            {
                // Five integer type names all give int. The generated Parse calls therefore use
                // int.Parse for each of them.
                return "int";
            }
            else if (strColumnType.ToUpper() == "decimal".ToUpper() ||
                     strColumnType.ToUpper() == "float".ToUpper() ||
                     strColumnType.ToUpper() == "real".ToUpper() ||
                     strColumnType.ToUpper() == "money".ToUpper() ||
                     strColumnType.ToUpper() == "numeric".ToUpper())
            {
                // Five numeric type names all give decimal, so float and real columns become
                // decimal properties as well.
                return "decimal";
            }

            throw new Exception("不支持的数据类型");
        }

        /// <summary>
        /// Matches on a substring of the full type name, so a Nullable&lt;T&gt; matches through its
        /// type argument, which appears inside its full name. The checks run in order and the first
        /// hit wins. Any other type throws.
        /// </summary>
        private String GetFieldType(System.Type type)
        {
            // The Nullable<Guid> full name embeds "System.Guid", so Guid? properties match here,
            // as plain Guid ones do.
            if (type.FullName.ToUpper().Contains("Guid".ToUpper()))
            {
                return "Guid?";
            }
            else if (type.FullName.ToUpper().Contains("bool".ToUpper()))
            {
                // System.Boolean contains "BOOL" once upper-cased, so bool properties match here.
                return "bool";
            }
            else if (type.FullName.ToUpper().Contains("string".ToUpper()))
            {
                return "string";
            }
            else if (type.FullName.ToUpper().Contains("datetime".ToUpper()))
            {
                return "DateTime?";
            }
            else if (type.FullName.ToUpper().Contains("int".ToUpper()))
            {
                // System.Int32 contains "INT" once upper-cased. This test runs after the DateTime
                // test.
                return "int";
            }
            else if (type.FullName.ToUpper().Contains("decimal".ToUpper()))
            {
                return "decimal";
            }

            throw new Exception("不支持的数据类型");
        }

        /// <summary>
        /// Returns SqlDbType member names as source text for the generated SqlParameter
        /// constructors. It covers fewer type names than GetFieldType: text, numeric and long have
        /// no entry here and throw. CodeGenModel and the DAL and BLL generators call this for every
        /// column, so a column of one of those types stops generation at that column.
        /// </summary>
        private String GetSQLDataType(String strColumnType)
        {
            // The result is pasted into generated source, e.g. "SqlDbType.UniqueIdentifier" in a
            // SqlParameter constructor.
            if (strColumnType.ToUpper() == "uniqueidentifier".ToUpper())
            {
                return @"SqlDbType.UniqueIdentifier";
            }
            else if (strColumnType.ToUpper() == "char".ToUpper())
            {
                // char columns get SqlDbType.Char, paired with the "Y" and "N" values that bool
                // properties are written as.
                return @"SqlDbType.Char";
            }
            else if (strColumnType.ToUpper() == "bit".ToUpper())
            {
                return @"SqlDbType.Bit";
            }
            else if (strColumnType.ToUpper() == "varchar".ToUpper())
            {
                return @"SqlDbType.VarChar";
            }
            else if (strColumnType.ToUpper() == "nvarchar".ToUpper())
            {
                return @"SqlDbType.NVarChar";
            }
            else if (strColumnType.ToUpper() == "datetime".ToUpper())
            {
                return @"SqlDbType.DateTime";
            }
            else if (strColumnType.ToUpper() == "int".ToUpper())
            {
                return @"SqlDbType.Int";
            }
            else if (strColumnType.ToUpper() == "tinyint".ToUpper())
            {
                return @"SqlDbType.TinyInt";
            }
            else if (strColumnType.ToUpper() == "bigint".ToUpper())
            {
                return @"SqlDbType.BigInt";
            }
            else if (strColumnType.ToUpper() == "smallint".ToUpper())
            {
                return @"SqlDbType.SmallInt";
            }
            else if (strColumnType.ToUpper() == "decimal".ToUpper())
            {
                return @"SqlDbType.Decimal";
            }
            else if (strColumnType.ToUpper() == "float".ToUpper())
            {
                return @"SqlDbType.Float";
            }
            else if (strColumnType.ToUpper() == "real".ToUpper())
            {
                return @"SqlDbType.Real";
            }
            else if (strColumnType.ToUpper() == "money".ToUpper())
            {
                // The last mapping; any type name not listed falls through to the throw.
                return @"SqlDbType.Money";
            }

            throw new Exception("不支持的数据类型");
        }

        /// <summary>
        /// Runs one generator on the typed table name. Any exception it throws escapes this
        /// handler.
        /// </summary>
        private void HtButtonNormalGen_Click(Object sender, EventArgs e)
        {
            CodeGen();
        }

        /// <summary>
        /// Starts the batch run over the names currently listed in the box.
        /// </summary>
        private void HtButtonNormalBatchGenCode_Click(object sender, EventArgs e)
        {
            BatchCodeGen();
        }

        /// <summary>
        /// Disposes the designer's component container before the base form releases its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposing is true when called from Dispose(); the container is skipped when called
            // from a finalizer or when it is null.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The log box is added to htPanelMain before the top panel. Docking lays out controls
        /// starting from the end of the collection, so the Top panel takes its strip first and the
        /// Fill box takes the space below it; swapping the two Add calls would let the box run
        /// under the panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.htPanelRpt01 = new MIROVIA.Controls.HTPanel();
            this.htRadioButtonBLL = new MIROVIA.Controls.HTRadioButton();
            this.htRadioButtonDALFactory = new MIROVIA.Controls.HTRadioButton();
            this.htRadioButtonDAL = new MIROVIA.Controls.HTRadioButton();
            this.htRadioButtonIDAL = new MIROVIA.Controls.HTRadioButton();
            this.htRadioButtonModel = new MIROVIA.Controls.HTRadioButton();
            this.htButtonNormalGen = new MIROVIA.Controls.HTButtonNormal();
            this.htTextBoxTableName = new MIROVIA.Controls.HTTextBox();
            this.htLabel7 = new MIROVIA.Controls.HTLabel();
            this.htRichTextBoxLog = new MIROVIA.Controls.HTRichTextBox();
            this.htTextBoxPath = new MIROVIA.Controls.HTTextBox();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htButtonNormalBatchGenCode = new MIROVIA.Controls.HTButtonNormal();
            this.htPanelMain.SuspendLayout();
            this.htPanelRpt01.SuspendLayout();
            this.SuspendLayout();
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htRichTextBoxLog);
            this.htPanelMain.Controls.Add(this.htPanelRpt01);
            this.htPanelMain.Size = new System.Drawing.Size(900, 608);
            // 
            // htPanelRpt01
            // 
            this.htPanelRpt01.AutoScroll = true;
            this.htPanelRpt01.BackColor = System.Drawing.Color.Transparent;
            this.htPanelRpt01.Controls.Add(this.htButtonNormalBatchGenCode);
            this.htPanelRpt01.Controls.Add(this.htTextBoxPath);
            this.htPanelRpt01.Controls.Add(this.htLabel1);
            this.htPanelRpt01.Controls.Add(this.htRadioButtonBLL);
            this.htPanelRpt01.Controls.Add(this.htRadioButtonDALFactory);
            this.htPanelRpt01.Controls.Add(this.htRadioButtonDAL);
            this.htPanelRpt01.Controls.Add(this.htRadioButtonIDAL);
            this.htPanelRpt01.Controls.Add(this.htRadioButtonModel);
            this.htPanelRpt01.Controls.Add(this.htButtonNormalGen);
            this.htPanelRpt01.Controls.Add(this.htTextBoxTableName);
            this.htPanelRpt01.Controls.Add(this.htLabel7);
            this.htPanelRpt01.Dock = System.Windows.Forms.DockStyle.Top;
            this.htPanelRpt01.HTBGAlpha = ((byte)(0));
            this.htPanelRpt01.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanelRpt01.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanelRpt01.HTFrameWidth = 3;
            this.htPanelRpt01.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelRpt01.HTShowFrame = false;
            this.htPanelRpt01.Location = new System.Drawing.Point(0, 0);
            this.htPanelRpt01.Name = "htPanelRpt01";
            this.htPanelRpt01.Size = new System.Drawing.Size(900, 219);
            this.htPanelRpt01.TabIndex = 7;
            // 
            // htRadioButtonBLL
            // 
            this.htRadioButtonBLL.AutoSize = true;
            this.htRadioButtonBLL.Location = new System.Drawing.Point(381, 96);
            this.htRadioButtonBLL.Name = "htRadioButtonBLL";
            this.htRadioButtonBLL.Size = new System.Drawing.Size(41, 16);
            this.htRadioButtonBLL.TabIndex = 125;
            this.htRadioButtonBLL.TabStop = true;
            this.htRadioButtonBLL.Text = "BLL";
            this.htRadioButtonBLL.UseVisualStyleBackColor = true;
            // 
            // htRadioButtonDALFactory
            // 
            this.htRadioButtonDALFactory.AutoSize = true;
            this.htRadioButtonDALFactory.Location = new System.Drawing.Point(281, 96);
            this.htRadioButtonDALFactory.Name = "htRadioButtonDALFactory";
            this.htRadioButtonDALFactory.Size = new System.Drawing.Size(83, 16);
            this.htRadioButtonDALFactory.TabIndex = 124;
            this.htRadioButtonDALFactory.TabStop = true;
            this.htRadioButtonDALFactory.Text = "DALFactory";
            this.htRadioButtonDALFactory.UseVisualStyleBackColor = true;
            // 
            // htRadioButtonDAL
            // 
            this.htRadioButtonDAL.AutoSize = true;
            this.htRadioButtonDAL.Location = new System.Drawing.Point(204, 96);
            this.htRadioButtonDAL.Name = "htRadioButtonDAL";
            this.htRadioButtonDAL.Size = new System.Drawing.Size(41, 16);
            this.htRadioButtonDAL.TabIndex = 123;
            this.htRadioButtonDAL.TabStop = true;
            this.htRadioButtonDAL.Text = "DAL";
            this.htRadioButtonDAL.UseVisualStyleBackColor = true;
            // 
            // htRadioButtonIDAL
            // 
            this.htRadioButtonIDAL.AutoSize = true;
            this.htRadioButtonIDAL.Location = new System.Drawing.Point(126, 96);
            this.htRadioButtonIDAL.Name = "htRadioButtonIDAL";
            this.htRadioButtonIDAL.Size = new System.Drawing.Size(47, 16);
            this.htRadioButtonIDAL.TabIndex = 122;
            this.htRadioButtonIDAL.TabStop = true;
            this.htRadioButtonIDAL.Text = "IDAL";
            this.htRadioButtonIDAL.UseVisualStyleBackColor = true;
            // 
            // htRadioButtonModel
            // 
            this.htRadioButtonModel.AutoSize = true;
            this.htRadioButtonModel.Location = new System.Drawing.Point(49, 96);
            this.htRadioButtonModel.Name = "htRadioButtonModel";
            this.htRadioButtonModel.Size = new System.Drawing.Size(53, 16);
            this.htRadioButtonModel.TabIndex = 121;
            this.htRadioButtonModel.TabStop = true;
            this.htRadioButtonModel.Text = "Model";
            this.htRadioButtonModel.UseVisualStyleBackColor = true;
            // 
            // htButtonNormalGen
            // 
            this.htButtonNormalGen.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalGen.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalGen.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalGen.HTAlphaMouse = 140;
            this.htButtonNormalGen.HTAlphaNormal = 180;
            this.htButtonNormalGen.HTAlphaSelect = 48;
            this.htButtonNormalGen.HTAlphaSelectMouse = 80;
            this.htButtonNormalGen.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalGen.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalGen.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalGen.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalGen.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalGen.HTImage = null;
            this.htButtonNormalGen.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalGen.HTShowFrame = true;
            this.htButtonNormalGen.HTShowImage = true;
            this.htButtonNormalGen.HTShowSelect = false;
            this.htButtonNormalGen.HTShowText = true;
            this.htButtonNormalGen.HTSysID = "";
            this.htButtonNormalGen.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalGen.HTTextDiffImage = 5;
            this.htButtonNormalGen.Location = new System.Drawing.Point(648, 17);
            this.htButtonNormalGen.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalGen.Name = "htButtonNormalGen";
            this.htButtonNormalGen.Size = new System.Drawing.Size(170, 58);
            this.htButtonNormalGen.TabIndex = 120;
            this.htButtonNormalGen.TabStop = false;
            this.htButtonNormalGen.Text = "生成代码";
            // 
            // htTextBoxTableName
            // 
            this.htTextBoxTableName.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxTableName.Location = new System.Drawing.Point(157, 35);
            this.htTextBoxTableName.Name = "htTextBoxTableName";
            this.htTextBoxTableName.Size = new System.Drawing.Size(243, 30);
            this.htTextBoxTableName.TabIndex = 118;
            // 
            // htLabel7
            // 
            this.htLabel7.AutoSize = true;
            this.htLabel7.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel7.Location = new System.Drawing.Point(62, 38);
            this.htLabel7.Name = "htLabel7";
            this.htLabel7.Size = new System.Drawing.Size(49, 20);
            this.htLabel7.TabIndex = 119;
            this.htLabel7.Text = "表名";
            // 
            // htRichTextBoxLog
            // 
            this.htRichTextBoxLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htRichTextBoxLog.Location = new System.Drawing.Point(0, 219);
            this.htRichTextBoxLog.Name = "htRichTextBoxLog";
            this.htRichTextBoxLog.Size = new System.Drawing.Size(900, 389);
            this.htRichTextBoxLog.TabIndex = 8;
            this.htRichTextBoxLog.Text = "";
            // 
            // htTextBoxPath
            // 
            this.htTextBoxPath.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxPath.Location = new System.Drawing.Point(157, 164);
            this.htTextBoxPath.Name = "htTextBoxPath";
            this.htTextBoxPath.Size = new System.Drawing.Size(442, 30);
            this.htTextBoxPath.TabIndex = 126;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel1.Location = new System.Drawing.Point(62, 167);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(49, 20);
            this.htLabel1.TabIndex = 127;
            this.htLabel1.Text = "路径";
            // 
            // htButtonNormalBatchGenCode
            // 
            this.htButtonNormalBatchGenCode.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalBatchGenCode.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalBatchGenCode.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalBatchGenCode.HTAlphaMouse = 140;
            this.htButtonNormalBatchGenCode.HTAlphaNormal = 180;
            this.htButtonNormalBatchGenCode.HTAlphaSelect = 48;
            this.htButtonNormalBatchGenCode.HTAlphaSelectMouse = 80;
            this.htButtonNormalBatchGenCode.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalBatchGenCode.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalBatchGenCode.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalBatchGenCode.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalBatchGenCode.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalBatchGenCode.HTImage = null;
            this.htButtonNormalBatchGenCode.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalBatchGenCode.HTShowFrame = true;
            this.htButtonNormalBatchGenCode.HTShowImage = true;
            this.htButtonNormalBatchGenCode.HTShowSelect = false;
            this.htButtonNormalBatchGenCode.HTShowText = true;
            this.htButtonNormalBatchGenCode.HTSysID = "";
            this.htButtonNormalBatchGenCode.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalBatchGenCode.HTTextDiffImage = 5;
            this.htButtonNormalBatchGenCode.Location = new System.Drawing.Point(648, 145);
            this.htButtonNormalBatchGenCode.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalBatchGenCode.Name = "htButtonNormalBatchGenCode";
            this.htButtonNormalBatchGenCode.Size = new System.Drawing.Size(170, 58);
            this.htButtonNormalBatchGenCode.TabIndex = 128;
            this.htButtonNormalBatchGenCode.TabStop = false;
            this.htButtonNormalBatchGenCode.Text = "批量生成";
            // 
            // HTFrmCodeGen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmCodeGen";
            this.Size = new System.Drawing.Size(900, 646);
            this.htPanelMain.ResumeLayout(false);
            this.htPanelRpt01.ResumeLayout(false);
            this.htPanelRpt01.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
