/*
 * Holds two in-memory records for report template tables, each named by its DBInfo attribute.
 * RPTemplateDesignInfo links a template, a design, a project and a record type, and adds section
 * details, an ordering index and audit columns. RPDesignControlInfo describes one control on a
 * design: its title, value, prefix and suffix, size, spacing, alignment, truncation and font
 * settings. Both classes are plain getter/setter wrappers over private fields, so nothing is
 * checked or computed when a value is written. Their read-only properties turn stored integers
 * into display text, either through FunEnum.GetEnumFieldDescription with a fixed enum type or by
 * comparing against System.Drawing.StringAlignment values.
 */
using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// 报表模版设置设计表 数据表：RP_TemplateDesign
    /// </summary>
    [DBInfo("RP_TemplateDesign")]
    public class RPTemplateDesignInfo
    {
        /// <summary>
        /// The constructor does nothing, so a new instance takes its state from the field
        /// initializers. The nullable Guid and DateTime fields start as null, the int fields as 0,
        /// and every string field as "".
        /// </summary>
        public RPTemplateDesignInfo() { }
        /// <summary>
        /// SysID, Template, Design and Project are nullable, so code reading them must handle a
        /// missing key. Nothing in this class fills them in or requires them to be set.
        /// </summary>
        private Nullable<Guid> _SysID;
        /// <summary>
        /// RowStatus is a plain int that starts at 0. No property here restricts its range or gives
        /// its values a meaning.
        /// </summary>
        private int _RowStatus;
        private Nullable<DateTime> _RowUDTime;
        private Nullable<Guid> _Template;
        private Nullable<Guid> _Design;
        private Nullable<Guid> _Project;
        /// <summary>
        /// ShowIndex is only stored here. Any ordering by it has to happen in the code that reads
        /// these objects.
        /// </summary>
        private int _ShowIndex;
        /// <summary>
        /// Each string field starts as "", so a freshly built object returns empty text rather than
        /// null. Assigning null through a setter is still allowed and is stored unchanged.
        /// </summary>
        private string _CreateBy = "";
        private Nullable<DateTime> _CreateDay;
        private string _ModifyBy = "";
        private Nullable<DateTime> _ModifyDay;
        private string _Remark = "";

        /// <summary>
        /// SysID
        /// </summary>
        public Nullable<Guid> SysID
        {
            get { return _SysID; }
            set { _SysID = value; }

        }
        /// <summary>
        /// 记录状态
        /// </summary>
        public int RowStatus
        {
            get { return _RowStatus; }
            set { _RowStatus = value; }

        }
        /// <summary>
        /// 行更新时间
        /// </summary>
        public Nullable<DateTime> RowUDTime
        {
            get { return _RowUDTime; }
            set { _RowUDTime = value; }

        }
        /// <summary>
        /// Template
        /// </summary>
        public Nullable<Guid> Template
        {
            get { return _Template; }
            set { _Template = value; }

        }
        /// <summary>
        /// Design
        /// </summary>
        public Nullable<Guid> Design
        {
            get { return _Design; }
            set { _Design = value; }

        }
        /// <summary>
        /// Project
        /// </summary>
        public Nullable<Guid> Project
        {
            get { return _Project; }
            set { _Project = value; }

        }
        /// <summary>
        /// 显示顺序
        /// </summary>
        public int ShowIndex
        {
            get { return _ShowIndex; }
            set { _ShowIndex = value; }

        }
        /// <summary>
        /// 记录制单人
        /// </summary>
        public string CreateBy
        {
            get { return _CreateBy; }
            set { _CreateBy = value; }

        }
        /// <summary>
        /// 记录制单时间
        /// </summary>
        public Nullable<DateTime> CreateDay
        {
            get { return _CreateDay; }
            set { _CreateDay = value; }

        }
        /// <summary>
        /// 记录更改人
        /// </summary>
        public string ModifyBy
        {
            get { return _ModifyBy; }
            set { _ModifyBy = value; }

        }
        /// <summary>
        /// 记录更改时间
        /// </summary>
        public Nullable<DateTime> ModifyDay
        {
            get { return _ModifyDay; }
            set { _ModifyDay = value; }

        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return _Remark; }
            set { _Remark = value; }

        }

        /// <summary>
        /// 所属数据类型GUID
        /// </summary>
        private Nullable<Guid> _Record;
        /// <summary>
        /// 所属数据类型GUID
        /// </summary>
        public Nullable<Guid> Record
        {
            get { return _Record; }
            set { _Record = value; }
        }
        /// <summary>
        /// 所属数据类型编号
        /// </summary>
        private string _RecordNo = "";
        /// <summary>
        /// 所属数据类型编号
        /// </summary>
        public string RecordNo
        {
            // RecordNo and RecordName are the two inputs that RecordNoName combines.
            get { return _RecordNo; }
            set { _RecordNo = value; }
        }

        /// <summary>
        /// 所属数据类型名称
        /// </summary>
        private string _RecordName = "";
        /// <summary>
        /// 所属数据类型名称
        /// </summary>
        public string RecordName
        {
            get { return _RecordName; }
            set { _RecordName = value; }
        }
        /// <summary>
        /// 所属数据类型名称
        /// </summary>
        public string RecordNoName
        {
            // Builds the name followed by the number in square brackets. For example, RecordName
            // "Order" and RecordNo "07" give "Order[07]". With the initial "" values the result is
            // "[]", and a null set through either setter is treated as empty text by string
            // concatenation.
            get { return _RecordName + "[" + _RecordNo + "]"; }
        }

        /// <summary>
        /// 跟踪模板
        /// </summary>
        private string _TemplateName = "";
        /// <summary>
        /// 跟踪模板
        /// </summary>
        public string TemplateName
        {
            get { return _TemplateName; }
            set { _TemplateName = value; }
        }
        /// <summary>
        /// 小票设计
        /// </summary>
        private string _DesignName = "";
        /// <summary>
        /// 小票设计
        /// </summary>
        public string DesignName
        {
            get { return _DesignName; }
            set { _DesignName = value; }
        }

        /// <summary>
        /// 节段GUID
        /// </summary>
        private Nullable<Guid> _Section;
        /// <summary>
        /// 节段GUID
        /// </summary>
        public Nullable<Guid> Section
        {
            get { return _Section; }
            set { _Section = value; }
        }
        /// <summary>
        /// 节段姓名
        /// </summary>
        private string _SectionName = "";
        /// <summary>
        /// 节段姓名
        /// </summary>
        public string SectionName
        {
            get { return _SectionName; }
            set { _SectionName = value; }
        }
        /// <summary>
        /// 节段别名
        /// </summary>
        private string _SectionAlias = "";
        /// <summary>
        /// 节段别名
        /// </summary>
        public string SectionAlias
        {
            get { return _SectionAlias; }
            set { _SectionAlias = value; }
        }
        /// <summary>
        /// 节段类型
        /// </summary>
        private int _SectionType = 0;
        /// <summary>
        /// 节段类型
        /// </summary>
        public int SectionType
        {
            // SectionType starts at 0 and is stored as a raw int. SectionTypeName is the only
            // member here that reads it.
            get { return _SectionType; }
            set { _SectionType = value; }
        }
        /// <summary>
        /// 节段类型
        /// </summary>
        public string SectionTypeName
        {
            // Recomputed on every read by passing HTRecordPrintSectionType and the stored int to
            // FunEnum.GetEnumFieldDescription, so the text always tracks the current SectionType.
            // Nothing is cached.
            get { return FunEnum.GetEnumFieldDescription(typeof(HTRecordPrintSectionType), _SectionType); }
        }
    }

    /// <summary>
    /// 报表模版设置明细表 设计表 数据表：RP_DesignControl
    /// </summary>
    [DBInfo("RP_DesignControl")]
    public class RPDesignControlInfo
    {
        /// <summary>
        /// As with the class above, the constructor is empty and initial values come from the field
        /// initializers. The ints start at 0 (which includes the alignment fields), the bools at
        /// false, the strings at "" and the nullable keys at null.
        /// </summary>
        public RPDesignControlInfo() { }
        private Nullable<Guid> _SysID;
        private int _RowStatus;
        private Nullable<DateTime> _RowUDTime;
        private Nullable<Guid> _Design;
        /// <summary>
        /// ControlType is stored as an int. ControlTypeName converts it to text through
        /// HTRecordPrintControlType.
        /// </summary>
        private int _ControlType;
        private Nullable<Guid> _RecordField;
        private bool _IsShowNull;
        /// <summary>
        /// ShowTitle, ShowValue, PreFix and SubFix start as "". They are stored exactly as given
        /// and never combined in this class.
        /// </summary>
        private string _ShowTitle = "";
        private string _ShowValue = "";
        private string _PreFix = "";
        private string _SubFix = "";
        /// <summary>
        /// TextHeight, TextWidth, ColInterval and RowInterval are unchecked ints. Zero or negative
        /// values are accepted and kept as set.
        /// </summary>
        private int _TextHeight;
        private int _TextWidth;
        private bool _IsAutoSize;
        private int _ColInterval;
        private bool _IsNewLine;
        private int _RowInterval;
        private string _ShowFormat = "";
        /// <summary>
        /// Alignment and LineAlignment store the integer form of System.Drawing.StringAlignment.
        /// Their default of 0 equals StringAlignment.Near, so a new control reads as left-aligned
        /// and top-aligned.
        /// </summary>
        private int _Alignment;
        private int _LineAlignment;
        /// <summary>
        /// TruncType is stored as an int. TruncTypeName converts it to text through
        /// HTRecordPrintTruncType.
        /// </summary>
        private int _TruncType;
        private string _FontName = "";
        private int _FontSize;
        /// <summary>
        /// FontColor is an int with no conversion in this class. FontSize, FontName and the italic,
        /// bold and underline flags are likewise stored unchanged.
        /// </summary>
        private int _FontColor;
        private bool _FontIsItalic;
        private bool _FontIsBold;
        private bool _FontIsLine;
        private Nullable<Guid> _Project;
        private int _ShowIndex;
        private string _CreateBy = "";
        private Nullable<DateTime> _CreateDay;
        private string _ModifyBy = "";
        private Nullable<DateTime> _ModifyDay;
        private string _Remark = "";

        public Nullable<Guid> SysID
        {
            get { return _SysID; }
            set { _SysID = value; }
        }
        public int RowStatus
        {
            get { return _RowStatus; }
            set { _RowStatus = value; }
        }
        public Nullable<DateTime> RowUDTime
        {
            get { return _RowUDTime; }
            set { _RowUDTime = value; }
        }
        public Nullable<Guid> Design
        {
            get { return _Design; }
            set { _Design = value; }
        }
        public int ControlType
        {
            get { return _ControlType; }
            set { _ControlType = value; }
        }
        public Nullable<Guid> RecordField
        {
            get { return _RecordField; }
            set { _RecordField = value; }
        }
        /// <summary>
        /// 空值是否显示
        /// </summary>
        public bool IsShowNull
        {
            get { return _IsShowNull; }
            set { _IsShowNull = value; }
        }
        /// <summary>
        /// 显示标题
        /// </summary>
        public string ShowTitle
        {
            get { return _ShowTitle; }
            set { _ShowTitle = value; }
        }
        /// <summary>
        /// 显示值
        /// </summary>
        public string ShowValue
        {
            get { return _ShowValue; }
            set { _ShowValue = value; }
        }
        /// <summary>
        /// 前缀名
        /// </summary>
        public string PreFix
        {
            get { return _PreFix; }
            set { _PreFix = value; }
        }
        /// <summary>
        /// 后缀名
        /// </summary>
        public string SubFix
        {
            get { return _SubFix; }
            set { _SubFix = value; }
        }
        /// <summary>
        /// 控件高度
        /// </summary>
        public int TextHeight
        {
            get { return _TextHeight; }
            set { _TextHeight = value; }
        }
        /// <summary>
        /// 控件宽度
        /// </summary>
        public int TextWidth
        {
            get { return _TextWidth; }
            set { _TextWidth = value; }
        }
        /// <summary>
        /// 自适应宽度
        /// </summary>
        public bool IsAutoSize
        {
            get { return _IsAutoSize; }
            set { _IsAutoSize = value; }
        }
        public int ColInterval
        {
            get { return _ColInterval; }
            set { _ColInterval = value; }
        }
        /// <summary>
        /// 是否换行
        /// </summary>
        public bool IsNewLine
        {
            get { return _IsNewLine; }
            set { _IsNewLine = value; }
        }
        public int RowInterval
        {
            get { return _RowInterval; }
            set { _RowInterval = value; }
        }
        /// <summary>
        /// 显示格式
        /// </summary>
        public string ShowFormat
        {
            get { return _ShowFormat; }
            set { _ShowFormat = value; }
        }
        /// <summary>
        /// 横向算法
        /// </summary>
        public int Alignment
        {
            get { return _Alignment; }
            set { _Alignment = value; }
        }
        /// <summary>
        /// 竖向算法
        /// </summary>
        public int LineAlignment
        {
            get { return _LineAlignment; }
            set { _LineAlignment = value; }
        }
        /// <summary>
        /// 行溢出样式
        /// </summary>
        public int TruncType
        {
            get { return _TruncType; }
            set { _TruncType = value; }
        }
        /// <summary>
        /// 字体名
        /// </summary>
        public string FontName
        {
            get { return _FontName; }
            set { _FontName = value; }
        }
        /// <summary>
        /// 字体大小
        /// </summary>
        public int FontSize
        {
            get { return _FontSize; }
            set { _FontSize = value; }
        }
        /// <summary>
        /// 字体颜色
        /// </summary>
        public int FontColor
        {
            get { return _FontColor; }
            set { _FontColor = value; }
        }
        /// <summary>
        /// 字体倾斜
        /// </summary>
        public bool FontIsItalic
        {
            get { return _FontIsItalic; }
            set { _FontIsItalic = value; }
        }
        /// <summary>
        /// 字体加粗
        /// </summary>
        public bool FontIsBold
        {
            get { return _FontIsBold; }
            set { _FontIsBold = value; }
        }
        /// <summary>
        /// 字体下划线
        /// </summary>
        public bool FontIsLine
        {
            get { return _FontIsLine; }
            set { _FontIsLine = value; }
        }
        public Nullable<Guid> Project
        {
            get { return _Project; }
            set { _Project = value; }
        }
        public int ShowIndex
        {
            get { return _ShowIndex; }
            set { _ShowIndex = value; }
        }
        public string CreateBy
        {
            get { return _CreateBy; }
            set { _CreateBy = value; }
        }
        public Nullable<DateTime> CreateDay
        {
            get { return _CreateDay; }
            set { _CreateDay = value; }
        }
        public string ModifyBy
        {
            get { return _ModifyBy; }
            set { _ModifyBy = value; }
        }
        public Nullable<DateTime> ModifyDay
        {
            get { return _ModifyDay; }
            set { _ModifyDay = value; }
        }
        public string Remark
        {
            get { return _Remark; }
            set { _Remark = value; }
        }

        /// <summary>
        /// 字段名
        /// </summary>
        private string _FieldName = "";
        /// <summary>
        /// 字段名
        /// </summary>
        public string FieldName
        {
            get { return _FieldName; }
            set { _FieldName = value; }
        }
        /// <summary>
        /// 字段别名
        /// </summary>
        private string _FieldAlias = "";
        /// <summary>
        /// 字段别名
        /// </summary>
        public string FieldAlias
        {
            get { return _FieldAlias; }
            set { _FieldAlias = value; }
        }
        /// <summary>
        /// 字段类型
        /// </summary>
        private int _FieldType;
        /// <summary>
        /// 字段类型
        /// </summary>
        public int FieldType
        {
            // FieldType starts at 0. FieldTypeName reads it against the HTDataFieldType enum.
            get { return _FieldType; }
            set { _FieldType = value; }
        }

        /// <summary>
        /// 节段GUID
        /// </summary>
        private Nullable<Guid> _Section;
        /// <summary>
        /// 节段GUID
        /// </summary>
        public Nullable<Guid> Section
        {
            get { return _Section; }
            set { _Section = value; }
        }
        /// <summary>
        /// 节段名称
        /// </summary>
        private string _SectionName = "";
        /// <summary>
        /// 节段名称
        /// </summary>
        public string SectionName
        {
            get { return _SectionName; }
            set { _SectionName = value; }
        }
        /// <summary>
        /// 节段别名
        /// </summary>
        private string _SectionAlias = "";
        /// <summary>
        /// 节段别名
        /// </summary>
        public string SectionAlias
        {
            get { return _SectionAlias; }
            set { _SectionAlias = value; }
        }
        /// <summary>
        /// 节段类型
        /// </summary>
        private int _SectionType = 0;
        /// <summary>
        /// 节段类型
        /// </summary>
        public int SectionType
        {
            get { return _SectionType; }
            set { _SectionType = value; }
        }
        /// <summary>
        /// 节段类型
        /// </summary>
        public string SectionTypeName
        {
            // Same lookup as in RPTemplateDesignInfo: the stored SectionType is sent to
            // FunEnum.GetEnumFieldDescription with HTRecordPrintSectionType on every read.
            get { return FunEnum.GetEnumFieldDescription(typeof(HTRecordPrintSectionType), _SectionType); }
        }
        /// <summary>
        /// 小票设计
        /// </summary>
        private string _DesignName = "";
        /// <summary>
        /// 小票设计
        /// </summary>
        public string DesignName
        {
            get { return _DesignName; }
            set { _DesignName = value; }
        }

        /// <summary>
        /// Each of these three read-only names passes its own stored int to
        /// FunEnum.GetEnumFieldDescription along with a fixed enum type. Here that type is
        /// HTRecordPrintControlType.
        /// </summary>
        public string ControlTypeName { get { return FunEnum.GetEnumFieldDescription(typeof(HTRecordPrintControlType), _ControlType); } }
        /// <summary>
        /// Uses the HTRecordPrintTruncType enum for the stored TruncType.
        /// </summary>
        public string TruncTypeName { get { return FunEnum.GetEnumFieldDescription(typeof(HTRecordPrintTruncType), _TruncType); } }
        /// <summary>
        /// Uses the HTDataFieldType enum for the stored FieldType.
        /// </summary>
        public string FieldTypeName { get { return FunEnum.GetEnumFieldDescription(typeof(HTDataFieldType), _FieldType); } }

        public string AlignmentName
        {
            get {
                // Compares the stored Alignment against StringAlignment.Near (0), Center (1) and
                // Far (2), in that order, and returns the left, centre or right label for the
                // first match. For example, Alignment 2 gives the right-aligned label.
                if (Alignment == Convert.ToInt32(System.Drawing.StringAlignment.Near)) { return "左对齐"; }
                if (Alignment == Convert.ToInt32(System.Drawing.StringAlignment.Center)) { return "居中对齐"; }
                if (Alignment == Convert.ToInt32(System.Drawing.StringAlignment.Far)) { return "右对齐"; }
                // Any value outside 0 to 2 reaches this line. For example, Alignment 5 or -1
                // yields the literal "ERR" instead of throwing.
                return "ERR";
            }
        }

        public string LineAlignmentName
        {
            get
            {
                // Uses the same comparisons as AlignmentName, but on LineAlignment and with
                // vertical labels. Near (0) maps to top, Center (1) to centred and Far (2) to
                // bottom.
                if (LineAlignment == Convert.ToInt32(System.Drawing.StringAlignment.Near)) { return "上对齐"; }
                if (LineAlignment == Convert.ToInt32(System.Drawing.StringAlignment.Center)) { return "居中对齐"; }
                if (LineAlignment == Convert.ToInt32(System.Drawing.StringAlignment.Far)) { return "下对齐"; }
                // A LineAlignment outside 0 to 2, such as 3, falls through to "ERR".
                return "ERR";
            }
        }

    }

}
