/*
 * Lays out and draws record templates onto a Graphics: either a preview surface the caller
 * supplies, or printer pages raised by PrintDocument. The entry points load the record, the print
 * plan and the template, and choose whether detail data comes from a record number or from a time
 * range. DrawTemplate then walks the template's designs, DrawDesign walks each section's controls
 * (once per data row for detail sections), and DrawControl places each control with a shared flow
 * cursor. The cursor and the print settings are instance fields, so each entry point resets them
 * before it draws.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Data;
using System.Collections.Generic;
using System.IO;


using System.Linq;

using MIROVIA.Global;
using MIROVIA.BLL;
using MIROVIA.Model;
using MIROVIA.Fun;


namespace MIROVIA.Service
{
    public class HTPrintRecord
    {
        /// <summary>
        /// Selects how GetSectionData fetches detail rows: Current uses _strRecordNo, Duration uses
        /// the _dtStartTime to _dtEndTime range.
        /// </summary>
        private const int SectionData_Current = 10;
        private const int SectionData_Duration = 20;

        private MIROVIA.BLL.BLLRPRecord _BLLRecord = MIROVIA.BLL.BLLRPRecord.GetInstance();
        private MIROVIA.BLL.BLLRPTemplateDesign _BLLTemplateDesign = MIROVIA.BLL.BLLRPTemplateDesign.GetInstance();
        private MIROVIA.BLL.BLLRPSection _BLLSection = MIROVIA.BLL.BLLRPSection.GetInstance();
        private MIROVIA.BLL.BLLRPDesignControl _BLLDesignControl = MIROVIA.BLL.BLLRPDesignControl.GetInstance();
        private MIROVIA.BLL.BLLRPTemplate _BLLTemplate = MIROVIA.BLL.BLLRPTemplate.GetInstance();
        private MIROVIA.BLL.BLLRPRecordPrintPlan _BLLPrintPlan = MIROVIA.BLL.BLLRPRecordPrintPlan.GetInstance();

        private RPRecordInfo _modelRecord = null;
        private RPTemplateInfo _modelTemplate = null;
        private DataTable _dtSectionData = null;
        private string _strPrintRecordNo = "";
        private bool _IsRePrint = false;
        private int _nSectionDataType = SectionData_Current;
        private string _strRecordNo = "";
        private DateTime _dtStartTime = DateTime.Now;
        private DateTime _dtEndTime = DateTime.Now;

        private bool _IsPrint = true;
        private string _PrinterName = "";
        private int _PrintNum = 0;
        private int _PrintIndex = 0;
        private int _PrintWidth = 0;
        private int _PrintLeft = 0;
        private int _PrintTail = 0;

        /// <summary>
        /// Flow cursor: controls are placed left to right at _DrawTop. _DrawRowHeight holds the
        /// tallest design height in the current row, and it is added to _DrawTop only when a
        /// new-line control starts the next row, or at the end of DrawTemplate.
        /// </summary>
        private int _DrawRowLeft = 0;
        private int _DrawRowHeight = 0;
        private int _DrawTop = 0;

        

        /// <summary>
        /// Draws one copy onto the given surface, using the template's own margins and the
        /// current-record data mode. The record is read again from the template's Record id.
        /// _IsRePrint keeps whatever value the last PrintRecord call left, so reprint-only labels
        /// follow that call.
        /// </summary>
        public void PreviewRecord(Graphics g, RPTemplateInfo modelTemplate, string strRecordNo)
        {
            _modelTemplate = modelTemplate;
            _modelRecord = _BLLRecord.GetModel(_modelTemplate.Record);

            _PrintLeft = _modelTemplate.PrintLeft;
            _PrintWidth = _modelTemplate.PrintWidth;
            _PrintTail = _modelTemplate.PrintTail;

            _PrintIndex = 1;

            _IsPrint = true;

            _PrintNum = 1;
            _PrinterName = HTComputerInfo.GetDefaultPrinter();

            _strPrintRecordNo = _modelRecord.RecordNo;
            _nSectionDataType = SectionData_Current;
            _strRecordNo = strRecordNo;

            _DrawRowLeft = 0;
            _DrawRowHeight = 0;
            _DrawTop = 0;

            DrawTemplate(g);
        }
        public void PreviewRecord(Graphics g, RPTemplateInfo modelTemplate, DateTime dtStartTime, DateTime dtEndTime)
        {
            _modelTemplate = modelTemplate;
            _modelRecord = _BLLRecord.GetModel(_modelTemplate.Record);

            _PrintLeft = _modelTemplate.PrintLeft;
            _PrintWidth = _modelTemplate.PrintWidth;
            _PrintTail = _modelTemplate.PrintTail;

            _PrintIndex = 1;

            _IsPrint = true;

            _PrintNum = 1;
            _PrinterName = HTComputerInfo.GetDefaultPrinter();

            _strPrintRecordNo = _modelRecord.RecordNo;
            _nSectionDataType = SectionData_Duration;
            _dtStartTime = dtStartTime;
            _dtEndTime = dtEndTime;

            _DrawRowLeft = 0;
            _DrawRowHeight = 0;
            _DrawTop = 0;

            DrawTemplate(g);
        }
        /// <summary>
        /// The hand-over record is looked up by the integer value of HTRecordPrint.HandOver, as a
        /// string. GetPrintPlan supplies _modelTemplate; PreviewRecord then replaces the plan's
        /// copy count, printer and print flag with preview values.
        /// </summary>
        public void PreviewRecord_HandOver(Graphics g, BSHandOverInfo model)
        {
            _strPrintRecordNo = Convert.ToInt32(HTRecordPrint.HandOver).ToString();
            _modelRecord = _BLLRecord.GetModelByNo(_strPrintRecordNo);
            if (_modelRecord == null) return;

            GetPrintPlan();

            PreviewRecord(g, _modelTemplate, model.RecordNo);
        }
        public void PreviewRecord_HandOver(Graphics g, DateTime dtStartTime, DateTime dtEndTime)
        {
            _strPrintRecordNo = Convert.ToInt32(HTRecordPrint.HandOver).ToString();
            _modelRecord = _BLLRecord.GetModelByNo(_strPrintRecordNo);
            if (_modelRecord == null) return;

            GetPrintPlan();

            PreviewRecord(g, _modelTemplate, dtStartTime, dtEndTime);
        }

        /// <summary>
        /// Prints _PrintNum copies of the record named by strPrintRecordNo, filling detail sections
        /// from strRecordNo. Nothing is printed when the record number is unknown. A plan with
        /// printing turned off suppresses output unless bRePrint is set, so a reprint still goes
        /// out in that case.
        /// </summary>
        public void PrintRecord(string strPrintRecordNo, string strRecordNo, bool bRePrint=false)
        {
            _IsRePrint = bRePrint;


            _strPrintRecordNo = strPrintRecordNo;
            _modelRecord = _BLLRecord.GetModelByNo(_strPrintRecordNo);
            if (_modelRecord == null) return;

            _nSectionDataType = SectionData_Current;
            _strRecordNo = strRecordNo;

            GetPrintPlan();
            if (!_IsPrint && !_IsRePrint) return;

            _DrawRowLeft = 0;
            _DrawRowHeight = 0;
            _DrawTop = 0;

            // Each copy gets its own PrintDocument and a fresh cursor, so every copy starts at the
            // top. Print raises PrintPage, and the handler never sets HasMorePages, so each copy
            // is a single page. _PrintIndex gives @CurrPage@ the values 1, 2 and so on.
            for (int icopy = 0; icopy < _PrintNum; icopy++)
            {
                _PrintIndex = icopy + 1;
                _DrawRowLeft = 0;
                _DrawRowHeight = 0;
                _DrawTop = 0;

                PrintDocument printDoc = new PrintDocument();
                printDoc.PrinterSettings.PrinterName = _PrinterName;
                printDoc.PrintPage += new PrintPageEventHandler(printDoc_PrintPage);

                printDoc.Print();
                printDoc.Dispose();
            }
        }

        private void printDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;

            DrawTemplate(g); 
        }
        /// <summary>
        /// After all designs are drawn, the last row's height has not yet been added, so it is
        /// added here, followed by the template's tail spacing. A 10-unit stroke is then drawn at
        /// the left margin, and the cursor moves 10 further down.
        /// </summary>
        private void DrawTemplate(Graphics g)
        {
            foreach (RPTemplateDesignInfo modelTemplateDesign in _BLLTemplateDesign.GetModelListByTemplate(_modelTemplate.SysID))
            {
                DrawDesign(g, modelTemplateDesign);
            }

            _DrawTop += _DrawRowHeight;
            _DrawTop += _PrintTail;

            Pen p = new Pen(Color.Black, 1);
            g.DrawLine(p, _PrintLeft, _DrawTop, _PrintLeft + 10, _DrawTop);
            _DrawTop += 10;

        }
        /// <summary>
        /// Detail sections query their data again on every call and draw the whole control list
        /// once per row, so row controls repeat down the page. Head sections draw their controls
        /// once, with no row. Other section types draw nothing.
        /// </summary>
        private void DrawDesign(Graphics g, RPTemplateDesignInfo modelTemplateDesign)
        {
            RPSectionInfo modelSection = _BLLSection.GetModel(modelTemplateDesign.Section);

            List<RPDesignControlInfo> listModelControl = _BLLDesignControl.GetModelListByDesign(modelTemplateDesign.Design);

            if (modelSection.SectionType == Convert.ToInt32(HTRecordPrintSectionType.SectionType_Detail))
            {
                GetSectionData(modelSection);
                foreach (DataRow drRow in _dtSectionData.Rows)
                {
                    foreach (RPDesignControlInfo modelControl in listModelControl)
                    {
                        DrawControl(g, modelControl, drRow);
                    }
                }
            }
            else if (modelSection.SectionType == Convert.ToInt32(HTRecordPrintSectionType.SectionType_Head))
            {
                foreach (RPDesignControlInfo modelControl in listModelControl)
                {
                    DrawControl(g, modelControl);
                }
            }
        }
        /// <summary>
        /// Places one control at the cursor. The cell, rFLine, is the design width (or the measured
        /// width when IsAutoSize is set) by the design height, and it also serves as the clip, so
        /// overflowing text is cut at the cell edge. The measured box, rF, is shifted inside the
        /// cell for alignment. Afterwards the cursor moves right by the cell width plus
        /// ColInterval.
        /// </summary>
        private void DrawControl(Graphics g, RPDesignControlInfo modelControl, DataRow drRow = null)
        {
            // A label whose value is exactly @RePrint@ is a reprint marker; it is skipped unless
            // this run is a reprint.
            if (modelControl.ControlType == Convert.ToInt32(HTRecordPrintControlType.ControlType_Label)
                && modelControl.ShowValue == "@RePrint@"
                && !_IsRePrint) return;

            // A text control bound to a null field is skipped entirely, title and prefix included,
            // unless IsShowNull is set.
            if (modelControl.ControlType == Convert.ToInt32(HTRecordPrintControlType.ControlType_Text)
                && drRow != null && (drRow[modelControl.FieldName] == DBNull.Value) && !modelControl.IsShowNull) return;

            // Until the first new-line control, _DrawRowLeft is 0 rather than _PrintLeft, so any
            // controls before it start at the page edge.
            if (modelControl.IsNewLine)
            {
                _DrawRowLeft = _PrintLeft;

                _DrawTop += _DrawRowHeight;
                _DrawTop += modelControl.RowInterval;
                _DrawRowHeight = 0;
            }

            string strText = this.GetDrawText(modelControl, drRow);

            StringFormat sf = new StringFormat();
            sf.Alignment = (StringAlignment)modelControl.Alignment;
            sf.LineAlignment = (StringAlignment)modelControl.LineAlignment;

            FontStyle fs = FontStyle.Regular;
            if (modelControl.FontIsBold) fs = fs | FontStyle.Bold;
            if (modelControl.FontIsItalic) fs = fs | FontStyle.Italic;
            if (modelControl.FontIsLine) fs = fs | FontStyle.Underline;

            Font font = new Font(modelControl.FontName, modelControl.FontSize, fs);
            SolidBrush brush = new SolidBrush(Color.FromArgb(modelControl.FontColor));

            Pen p = new Pen(brush, 2);

            // Step 2.1 计算真实尺寸
            RectangleF rFLine = new RectangleF();
            RectangleF rF = new RectangleF();

            int nWidth = 0;
            int nHeight = 0;
            if (modelControl.ControlType == Convert.ToInt32(HTRecordPrintControlType.ControlType_Text)
                || modelControl.ControlType == Convert.ToInt32(HTRecordPrintControlType.ControlType_Label)
                || modelControl.ControlType == Convert.ToInt32(HTRecordPrintControlType.ControlType_Field))
            {
                // Powerful measures the text wrapped at TextWidth, and Full measures the unwrapped
                // string; any other truncation type leaves the measured size at 0 by 0. The +1
                // makes up for the fraction the int cast drops.
                if (modelControl.TruncType == Convert.ToInt32(HTRecordPrintTruncType.TruncType_Powerful))
                {
                    SizeF sF = g.MeasureString(strText, font, modelControl.TextWidth);
                    nWidth = (int)sF.Width + 1;
                    nHeight = (int)sF.Height + 1;
                }
                else if (modelControl.TruncType == Convert.ToInt32(HTRecordPrintTruncType.TruncType_Full))
                {
                    SizeF sF = g.MeasureString(strText, font);
                    nWidth = (int)sF.Width + 1;
                    nHeight = (int)sF.Height + 1;
                }
            }
            else if (modelControl.ControlType == Convert.ToInt32(HTRecordPrintControlType.ControlType_Line)
                || modelControl.ControlType == Convert.ToInt32(HTRecordPrintControlType.ControlType_Image)
                || modelControl.ControlType == Convert.ToInt32(HTRecordPrintControlType.ControlType_BarCode)
                || modelControl.ControlType == Convert.ToInt32(HTRecordPrintControlType.ControlType_QRCode))
            {
                nWidth = modelControl.TextWidth;
                nHeight = modelControl.TextHeight;
            }

            int nTextWidth = modelControl.TextWidth;
            int nTextHeight = modelControl.TextHeight;
            if (modelControl.IsAutoSize) nTextWidth = nWidth;

            // Offsets are the measured size minus the cell size, and they can be negative.
            // Example: with a cell 100 wide and text 140 wide the offset is 40, so Center moves
            // the box 20 left and Far moves it 40 left. Text 60 wide gives -40, so Far moves the
            // box 40 right and it ends at the cell's right edge. Integer division rounds odd
            // offsets toward zero.
            int nOffectWdith = nWidth - nTextWidth;
            int nOffectHeight = nHeight - nTextHeight;


            rFLine = new RectangleF(_DrawRowLeft,
                _DrawTop,
                nTextWidth,
                nTextHeight);

            rF = new RectangleF(_DrawRowLeft,
                _DrawTop,
                nWidth,
                nHeight);

            //Step 2.2 调整正确的对齐位置
            if (modelControl.Alignment != Convert.ToInt32(StringAlignment.Near))
            {
                if (modelControl.Alignment == Convert.ToInt32(StringAlignment.Center))
                {
                    rF.X = rF.X - (nOffectWdith / 2);
                }
                else if (modelControl.Alignment == Convert.ToInt32(StringAlignment.Far))
                {
                    rF.X = rF.X - (nOffectWdith);
                }
            }
            if (modelControl.LineAlignment != Convert.ToInt32(StringAlignment.Near))
            {
                if (modelControl.LineAlignment == Convert.ToInt32(StringAlignment.Center))
                {
                    rF.Y = rF.Y - (nOffectHeight / 2);
                }
                else if (modelControl.LineAlignment == Convert.ToInt32(StringAlignment.Far))
                {
                    rF.Y = rF.Y - (nOffectHeight);
                }
            }

            // The caller's clip is saved and restored after drawing, so one control's clip does
            // not carry over to later controls or to the caller's Graphics.
            Region r = g.Clip;
            g.Clip = new Region(rFLine);


            if (modelControl.ControlType == Convert.ToInt32(HTRecordPrintControlType.ControlType_Text)
                || modelControl.ControlType == Convert.ToInt32(HTRecordPrintControlType.ControlType_Label)
                || modelControl.ControlType == Convert.ToInt32(HTRecordPrintControlType.ControlType_Field))
            {
                g.DrawString(strText, font, brush, rF, sf);
            }
            else if (modelControl.ControlType == Convert.ToInt32(HTRecordPrintControlType.ControlType_Line))
            {
                // A line control is drawn along the box's top edge with a pen as thick as the box
                // height.
                p.Width = rF.Height;
                g.DrawLine(p, rF.Left, rF.Top, rF.Right, rF.Top);
            }
            else if (modelControl.ControlType == Convert.ToInt32(HTRecordPrintControlType.ControlType_Image))
            {
                // For an image control the composed text is a file path; a missing file or a
                // failed load draws nothing.
                if (File.Exists(strText))
                {
                    try
                    {
                        Image img = Image.FromFile(strText);
                        if (img != null)
                        {
                            g.DrawImage(img, rF.Left, rF.Top, rF.Width, rF.Height);
                        }
                    }
                    catch { }
                }
            }
            else if (modelControl.ControlType == Convert.ToInt32(HTRecordPrintControlType.ControlType_BarCode))
            {
                // Codes are generated at the box size, converted to whole pixels, from the full
                // composed text, including any title, prefix and suffix.
                Image img = HTBarCode.GetImageBarCode(strText, Convert.ToInt32(rF.Width), Convert.ToInt32(rF.Height), false);
                if (img != null)
                {
                    g.DrawImage(img, rF.Left, rF.Top, rF.Width, rF.Height);
                }
            }
            else if (modelControl.ControlType == Convert.ToInt32(HTRecordPrintControlType.ControlType_QRCode))
            {
                Image img = HTBarCode.GetImageQCCode(strText, Convert.ToInt32(rF.Width), Convert.ToInt32(rF.Height));
                if (img != null)
                {
                    g.DrawImage(img, rF.Left, rF.Top, rF.Width, rF.Height);
                }
            }

            g.Clip = r;

            // Row height follows design heights, not measured ones, so wrapped text taller than
            // its design height does not push the next row down.
            if (_DrawRowHeight < nTextHeight) _DrawRowHeight = nTextHeight;
            _DrawRowLeft = _DrawRowLeft + nTextWidth + modelControl.ColInterval;
        }

        /// <summary>
        /// Builds the text as ShowTitle + PreFix + field value + ShowValue + SubFix. Example: title
        /// "Total:", prefix "¥" and a Currency field of 12.5 with format "0.00", with ShowValue and
        /// suffix empty, give "Total:¥12.50". A null field adds an empty value, but the other parts
        /// remain.
        /// </summary>
        private string GetDrawText(RPDesignControlInfo modelControl, DataRow drRow)
        {
            string strText = modelControl.ShowTitle;
            strText += modelControl.PreFix;

            string strValue = "";
            if (modelControl.FieldName != "")
            {
                // A field bound in a head section, which has no row, is a template error, and this
                // throws.
                if (drRow == null)
                {
                    throw new Exception("模板错误，此处无数据，不可设置字段！");
                }
                if (drRow[modelControl.FieldName] != DBNull.Value)
                {
                    if (modelControl.FieldType == Convert.ToInt32(HTDataFieldType.FieldType_Time))
                    {
                        strValue = Convert.ToDateTime(drRow[modelControl.FieldName]).ToString(modelControl.ShowFormat);
                    }
                    else if (modelControl.FieldType == Convert.ToInt32(HTDataFieldType.FieldType_Integer))
                    {
                        strValue = Convert.ToInt32(drRow[modelControl.FieldName]).ToString(modelControl.ShowFormat);
                    }
                    else if (modelControl.FieldType == Convert.ToInt32(HTDataFieldType.FieldType_Currency))
                    {
                        strValue = Convert.ToDecimal(drRow[modelControl.FieldName]).ToString(modelControl.ShowFormat);
                    }
                    else if (modelControl.FieldType == Convert.ToInt32(HTDataFieldType.FieldType_Bool))
                    {
                        // Bool fields hold "Y" for true; any other value prints the "no" text.
                        strValue = Convert.ToString(drRow[modelControl.FieldName]) == "Y" ? "是" : "否";
                    }
                    else
                    {
                        strValue = Convert.ToString(drRow[modelControl.FieldName]);
                    }
                }
                strText += strValue;
            }

            if (modelControl.ShowValue != "")
            {
                strValue = modelControl.ShowValue;
                // Tokens are replaced in place: @CurrTime@ with the current time in ShowFormat,
                // @CurrPage@ with the copy number, and @RePrint@ with nothing. As a result, a
                // reprint marker label shows only its title, prefix and suffix.
                strValue = strValue.Replace("@CurrTime@", DateTime.Now.ToString(modelControl.ShowFormat));
                strValue = strValue.Replace("@CurrPage@", _PrintIndex.ToString());
                strValue = strValue.Replace("@RePrint@", "");

                strText += strValue;
            }

            strText += modelControl.SubFix;

            return strText;
        }

        private void GetSectionData(RPSectionInfo modelSection)
        {
            if (_nSectionDataType == SectionData_Current)
            {
                 _dtSectionData = _BLLSection.GetSectionData(modelSection, _strRecordNo);
            }
            else
            {
                 _dtSectionData = _BLLSection.GetSectionData(modelSection, _dtStartTime, _dtEndTime, HTGlobalInfo.gsOprtNoName);
            }
        }

        /// <summary>
        /// Looks up the plan for this computer (HTComputerInfo.GetNetInfo) and this record number.
        /// A missing plan, or one flagged IsDefault, falls back to GetDefaultPrintPlan.
        /// </summary>
        private void GetPrintPlan()
        {
            RPRecordPrintPlanInfo modelPrintPlan = _BLLPrintPlan.GetModel(HTComputerInfo.GetNetInfo(), _strPrintRecordNo);

            if (modelPrintPlan == null || modelPrintPlan.IsDefault) 
            {
                this.GetDefaultPrintPlan();
            }
            else
            {
                _IsPrint = modelPrintPlan.IsPrint;

                _PrintNum = modelPrintPlan.PrintNum;

                // The plan's printer is kept only if some installed printer's upper-cased name
                // equals it exactly. A plan name stored with lowercase letters therefore never
                // matches, and the default printer is used.
                if (HTComputerInfo.GetAllPrinter().Any(a => a.ToUpper() == modelPrintPlan.PrinterName))
                {
                    _PrinterName = modelPrintPlan.PrinterName;
                }
                else
                {
                    _PrinterName = HTComputerInfo.GetDefaultPrinter();
                }

                _modelTemplate = _BLLTemplate.GetModel(modelPrintPlan.PrintTemplate);
                // If the plan's template is missing, the copy count, printer and flag have already
                // been updated, but the earlier template and margins stay in place.
                if (_modelTemplate == null) return;

                _PrintLeft = _modelTemplate.PrintLeft;
                _PrintWidth = _modelTemplate.PrintWidth;
                _PrintTail = _modelTemplate.PrintTail;
 
            }
        }
        /// <summary>
        /// Uses the record's default template. If there is none, nothing changes, and the earlier
        /// template and settings remain. Otherwise printing is turned on, and the copy count comes
        /// from the template.
        /// </summary>
        private void GetDefaultPrintPlan()
        {
            RPTemplateInfo modelTemplate = _BLLTemplate.GetDefaultModelByRecord(_modelRecord.SysID);
            if (modelTemplate == null) return;

            _modelTemplate = modelTemplate;

            _IsPrint = true;

            _PrintLeft = modelTemplate.PrintLeft;
            _PrintWidth = modelTemplate.PrintWidth;
            _PrintTail = modelTemplate.PrintTail;

            _PrintNum = modelTemplate.PrintNum;
            _PrinterName = HTComputerInfo.GetDefaultPrinter();
        }
    }
}
