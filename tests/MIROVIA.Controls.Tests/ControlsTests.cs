/*
 * Tests the MIROVIA.Controls WinForms controls by building them on real forms. It covers drawing
 * and CSV export of the merging grid, rebinding of the plain grid, and sorting through
 * BindingCollection. It also checks how notices pass along SetParentFrm chains, the button panel's
 * layout, and the glass button's drawing. Drawing tests show the form and pump messages before
 * rendering the control with DrawToBitmap, then probe single pixels whose colours the setup fixes.
 * Two small IHTUpdate classes at the end record or relay the notices.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MIROVIA.Controls;
using Xunit;

namespace MIROVIA.Controls.Tests
{
    public class ControlsTests
    {
        /// <summary>
        /// Public type with public properties, so data binding and TypeDescriptor find Name and Qty
        /// as columns and sort keys.
        /// </summary>
        public class Item
        {
            public string Name { get; set; }
            public int Qty { get; set; }
        }

        /// <summary>
        /// Black grid lines on white cells turn a line check into a colour comparison. Class values
        /// A, A, B make only the first two cells equal. Names holding a comma and a double quote
        /// exercise the export's quoting, and hiding the new-row line keeps exactly three rows.
        /// </summary>
        private static HTDataGridViewMerge NewGrid(Form f)
        {
            var grid = new HTDataGridViewMerge { AllowUserToAddRows = false, RowHeadersVisible = false, Size = new Size(300, 200), GridColor = Color.Black };
            grid.DefaultCellStyle.BackColor = Color.White;
            var dt = new DataTable();
            dt.Columns.Add("Class");
            dt.Columns.Add("Name");
            dt.Rows.Add("A", "x,1");
            dt.Rows.Add("A", "y");
            dt.Rows.Add("B", "z\"q");
            f.Controls.Add(grid);
            grid.DataSource = dt;
            return grid;
        }

        [Fact]
        public void MergeGridDrawsNoLineBetweenEqualCellsOfAMergedColumn()
        {
            using (var f = new Form())
            {
                var grid = NewGrid(f);
                grid.MergeColumnNames.Add("Class");
                f.Show();
                grid.ClearSelection();
                // Lets pending layout and paint messages run, so the grid has its final geometry
                // before it is drawn.
                Application.DoEvents();
                var bmp = new Bitmap(grid.Width, grid.Height);
                grid.DrawToBitmap(bmp, new Rectangle(0, 0, grid.Width, grid.Height));

                // Probe the bottom pixel row of rows 0 and 1, left of centre (clear of the text).
                Rectangle r0 = grid.GetCellDisplayRectangle(0, 0, false);
                Rectangle r1 = grid.GetCellDisplayRectangle(0, 1, false);
                int x = r0.Left + 5;
                // Rows 0 and 1 both hold A, so the bottom edge of row 0 stays white. Row 1 (A) and
                // row 2 (B) differ, so row 1 ends with a black line.
                Assert.Equal(Color.White.ToArgb(), bmp.GetPixel(x, r0.Bottom - 1).ToArgb());
                Assert.Equal(Color.Black.ToArgb(), bmp.GetPixel(x, r1.Bottom - 1).ToArgb());
            }
        }

        [Fact]
        public void ExportWritesVisibleColumnsAndQuotesValues()
        {
            using (var f = new Form())
            {
                var grid = NewGrid(f);
                grid.Columns["Class"].HeaderText = "类别";
                string file = Path.GetTempFileName();
                grid.Export(file);
                // The header uses HeaderText, values with a comma are quoted, and the embedded
                // quote is doubled.
                Assert.Equal(new[] { "类别,Name", "A,\"x,1\"", "A,y", "B,\"z\"\"q\"" }, File.ReadAllLines(file));
                grid.Columns["Class"].Visible = false;
                grid.Export(file);
                // After the Class column is hidden, the header line holds only Name.
                Assert.Equal("Name", File.ReadAllLines(file)[0]);
                File.Delete(file);
            }
        }

        [Fact]
        public void GridRefillWithAutoGenerateColumnsOffKeepsColumnsAndShowsNewRows()
        {
            using (var f = new Form())
            {
                var grid = new HTDataGridView { AllowUserToAddRows = false };
                f.Controls.Add(grid);
                // The windows' FillData: bind an empty list, then the data, turn generation off, set the columns by name.
                Action<List<Item>> fillData = list =>
                {
                    // Binding an empty list first and then the data follows the windows' own
                    // refill order, which the second call below repeats.
                    grid.DataSource = new BindingCollection<Item>(new List<Item>());
                    grid.DataSource = new BindingCollection<Item>(list);
                    grid.AutoGenerateColumns = false;
                    grid.Columns["Qty"].Visible = false;
                    grid.Columns["Name"].HeaderText = "名称";
                };
                fillData(new List<Item> { new Item { Name = "a" } });
                f.Show();
                Assert.Equal(1, grid.Rows.Count);
                fillData(new List<Item> { new Item { Name = "b" }, new Item { Name = "c" } });
                // With generation off, the second fill keeps the same two columns, the hidden Qty
                // included, instead of generating new ones.
                Assert.Equal(2, grid.Columns.Count);
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal("c", grid.Rows[1].Cells["Name"].Value);
            }
        }

        [Fact]
        public void GridNamedBeforeItIsShownKeepsItsColumns()
        {
            using (var f = new Form())
            {
                // A window's constructor binds a table and names its columns before the menu shows it.
                var win = new UserControl();
                var grid = new HTDataGridView { AllowUserToAddRows = false };
                win.Controls.Add(grid);
                var dt = new DataTable();
                dt.Columns.Add("SysID");
                dt.Columns.Add("Name");
                dt.Rows.Add("1", "a");
                // Columns are set while the grid sits in a UserControl not yet on a shown form;
                // showing it must not reset them.
                grid.DataSource = dt.DefaultView;
                grid.Columns["SysID"].Visible = false;
                grid.Columns["Name"].HeaderText = "名称";
                f.Controls.Add(win);
                f.Show();
                Application.DoEvents();
                Assert.False(grid.Columns["SysID"].Visible);
                Assert.Equal("名称", grid.Columns["Name"].HeaderText);
            }
        }

        [Fact]
        public void BindingCollectionSortsTheCallersListByProperty()
        {
            var list = new List<Item> { new Item { Name = "b", Qty = 1 }, new Item { Name = "a", Qty = 3 }, new Item { Name = "c", Qty = 2 } };
            var bc = new BindingCollection<Item>(list);
            IBindingList ibl = bc;
            // Sorting by Qty descending gives a (3), c (2), b (1).
            ibl.ApplySort(TypeDescriptor.GetProperties(typeof(Item))["Qty"], ListSortDirection.Descending);
            Assert.True(ibl.IsSorted);
            // The sort reorders the caller's own list object, not a copy.
            Assert.Equal(new[] { "a", "c", "b" }, list.ConvertAll(i => i.Name));
            // IndexOf follows the sorted order, so the first item of the caller's list is at index
            // 0.
            Assert.Equal(0, bc.IndexOf(list[0]));
        }

        [Fact]
        public void WindowNoticeReachesParentWithTheSenderChain()
        {
            // The chain is home above parent above win; the notice from win must reach home.
            var parent = new HTBaseWin01 { Name = "parent" };
            var home = new Home();
            parent.SetParentFrm(home);
            var win = new HTBaseWin03 { Name = "win" };
            win.SetParentFrm(parent);
            // Each window adds its Name as the notice goes up, so home receives the names in
            // order, win then parent.
            win.NoticeTo(7, "v");
            Assert.Equal(7, home.Code);
            Assert.Equal(new object[] { "win", "parent" }, home.Sender);
        }

        [Fact]
        public void WindowUpdateWithOnlyACodeReachesParent()
        {
            var home = new Home();
            var win = new HTBaseWin01 { Name = "win" };
            win.SetParentFrm(home);
            // UpdateData called with only a code, no value or sender list, still reaches the
            // parent.
            win.UpdateData(7);
            Assert.Equal(7, home.Code);
        }

        [Fact]
        public void NoticeThatComesBackToItsSenderIsNotSentAgain()
        {
            var win = new HTBaseWin01 { Name = "win" };
            // The relay sends every notice back down to win, making a loop. A Count of 1 shows win
            // did not send the returned notice up again.
            var relay = new Relay { Child = win };
            win.SetParentFrm(relay);
            win.NoticeTo(7);
            Assert.Equal(1, relay.Count);
        }

        [Fact]
        public void ButtonsAddedInFixedCellLayoutTakeTheirOwnCells()
        {
            // Each button must get its own location in this layout, so the second button does not
            // cover the first.
            using (var panel = new HTButtonPanel { HTViewSingle = false, HTViewArr = false, Size = new Size(400, 200) })
            {
                var a = panel.AddButton("a", "A");
                var b = panel.AddButton("b", "B");
                Assert.NotEqual(a.Location, b.Location);
            }
        }

        [Fact]
        public void CentreAlignedButtonCentresImageAndDrawsTextOverIt()
        {
            using (var f = new Form())
            using (var img = new Bitmap(10, 10))
            {
                // A solid red image lets the probes tell image pixels from background and text.
                using (var g = Graphics.FromImage(img)) g.Clear(Color.Red);
                // The windows' designers set the alignment through its aliases, e.g. MiddleCenter.
                var b = new HTButtonGlass { Size = new Size(100, 60), HTImage = img, Text = "IIII", ForeColor = Color.Blue, HTTextAlign = HTButtonGlass.EnumTextAlign.MiddleCenter };
                f.Controls.Add(b);
                f.Show();
                Application.DoEvents();
                var bmp = new Bitmap(b.Width, b.Height);
                b.DrawToBitmap(bmp, new Rectangle(0, 0, b.Width, b.Height));
                // The 10x10 image fits the 100x60 area as 60x60 at x=20; the text sits on its middle.
                Assert.Equal(Color.Red.ToArgb(), bmp.GetPixel(26, 30).ToArgb());
                Assert.Equal(Color.Red.ToArgb(), bmp.GetPixel(74, 30).ToArgb());
                Assert.NotEqual(Color.Red.ToArgb(), bmp.GetPixel(14, 30).ToArgb());
                bool textInMiddle = false;
                for (int x = 20; x < 80; x++)
                    for (int y = 22; y < 38; y++)
                        textInMiddle |= bmp.GetPixel(x, y).B > 128 && bmp.GetPixel(x, y).R < 128;
                Assert.True(textInMiddle);
            }
        }

        // A parent that, like the module frame, adds its name and passes the notice down to its child.
        private class Relay : IHTUpdate
        {
            /// <summary>
            /// Counts every UpdateData call that reaches the relay, including the one that ends the
            /// loop.
            /// </summary>
            public int Count;
            public IHTUpdate Child;
            public void UpdateData(int nCode, object objValue = null, List<object> sender = null)
            {
                Count++;
                // Stops once its own name is already in the sender chain, so a notice that comes
                // back around ends here.
                if (sender.IndexOf("relay") >= 0) return;
                sender.Add("relay");
                Child.UpdateData(nCode, objValue, sender);
            }
            /// <summary>
            /// Left empty because the tests only pass notices through UpdateData.
            /// </summary>
            public void NoticeTo(int nCode, object objValue = null, List<object> sender = null) { }
        }

        private class Home : IHTUpdate
        {
            public int Code;
            public List<object> Sender;
            /// <summary>
            /// Keeps only the last code and sender chain it received, for the assertions to read.
            /// </summary>
            public void UpdateData(int nCode, object objValue = null, List<object> sender = null) { Code = nCode; Sender = sender; }
            public void NoticeTo(int nCode, object objValue = null, List<object> sender = null) { }
        }
    }
}
