/*
 * Splits query results into pages and drives the first, previous, next, last and go-to controls.
 * QueryPage counts the matches for the stored _listQuery and fixes the page count. Every page
 * change goes through ChgPage, which clamps the index, sets which links are enabled, updates the
 * label and loads just that page's rows into _listModel before calling FillData. The handlers only
 * compute a target index and leave range checks to ChgPage.
 */
using System;
using System.Windows.Forms;

using MIROVIA.Model;
using MIROVIA.Controls;
using MIROVIA.Global;
using MIROVIA.BLL;
using MIROVIA.Service;
using MIROVIA.Fun;

namespace MIROVIA.Win
{
    public partial class HTFrmSptVenueMaintain
    {
        //初始化页面
        private void InitPage()
        {
            //绑定事件
            htLinkLabelFirstPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelFirstPage_LinkClicked);
            htLinkLabelPrevPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelPrevPage_LinkClicked);
            htLinkLabelNextPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelNextPage_LinkClicked);
            htLinkLabelLastPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelLastPage_LinkClicked);
            htLinkLabelGotoPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelGotoPage_LinkClicked);

            htNumericUpDownPageIndex.KeyDown += new KeyEventHandler(htNumericUpDownPageIndex_KeyDown);

            //初始化
            htLinkLabelFirstPage.Enabled = false;
            htLinkLabelPrevPage.Enabled = false;
            htLinkLabelNextPage.Enabled = false;
            htLinkLabelLastPage.Enabled = false;
            htLinkLabelGotoPage.Enabled = false;

            // The box starts with a 1..1 range, and every link stays disabled until the first
            // QueryPage.
            htNumericUpDownPageIndex.Value = 1;
            htNumericUpDownPageIndex.Minimum = 1;
            htNumericUpDownPageIndex.Maximum = 1;

            labelPageInfo.Text = "";
        }

        //检索分页
        private void QueryPage()
        {
            _nQueryTotal = _BLLModel.GetModelCount(_listQuery);

            _nPageSize = HTGlobalInfo.gnPageSize;
            // Ceiling division: 45 matches at a page size of 20 give 45 / 20 = 2 with remainder 5,
            // so 3 pages; 40 matches give exactly 2.
            _nPageCount = _nQueryTotal / _nPageSize;
            if (_nQueryTotal % _nPageSize > 0)
            {
                _nPageCount++;
            }

            htNumericUpDownPageIndex.Minimum = 1;
            htNumericUpDownPageIndex.Maximum = _nPageCount;

            // Every new query restarts at page 1.
            ChgPage(1);
        }

        //切换页面
        private void ChgPage(int nPageIndex)
        {
            // With no matches the page count is 0, so the index is raised to 1 and then lowered to
            // 0, and all five links stay disabled.
            _nPageIndex = nPageIndex;
            if (_nPageIndex < 1)
            {
                _nPageIndex = 1;
            }
            if (_nPageIndex > _nPageCount)
            {
                _nPageIndex = _nPageCount;
            }

            htLinkLabelGotoPage.Enabled = false;
            htLinkLabelFirstPage.Enabled = false;
            htLinkLabelPrevPage.Enabled = false;
            htLinkLabelNextPage.Enabled = false;
            htLinkLabelLastPage.Enabled = false;

            // For page 2 of 3 all five links end up enabled; on page 3 of 3 next and last stay
            // off; on page 1 of 1 only go-to is enabled.
            if (_nPageCount > 0)
            {
                htLinkLabelGotoPage.Enabled = true;
            }
            if (_nPageIndex > 1)
            {
                htLinkLabelFirstPage.Enabled = true;
                htLinkLabelPrevPage.Enabled = true;
            }
            if (_nPageCount > _nPageIndex)
            {
                htLinkLabelNextPage.Enabled = true;
                htLinkLabelLastPage.Enabled = true;
            }

            labelPageInfo.Text = " 总行数：" + _nQueryTotal.ToString() + "      页数：" + _nPageIndex.ToString() + " / " + _nPageCount.ToString();

            // Only the current page's rows are fetched, using the query and sort lists last built
            // by QueryData.
            _listModel = _BLLModel.GetModelList(_nPageIndex, _nPageSize, _listQuery, _listSort);

            FillData();
        }

        //第一页
        private void htLinkLabelFirstPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _nPageIndex = 1;
            ChgPage(_nPageIndex);
        }

        //上一页
        private void htLinkLabelPrevPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Decrementing first does no harm at page 1 because ChgPage clamps the index, and the
            // link is disabled there anyway.
            _nPageIndex--;
            ChgPage(_nPageIndex);
        }

        //下一页
        private void htLinkLabelNextPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _nPageIndex++;
            ChgPage(_nPageIndex);
        }

        //末页
        private void htLinkLabelLastPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _nPageIndex = _nPageCount;
            ChgPage(_nPageIndex);
        }

        //跳页
        private void htLinkLabelGotoPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Value is already limited by the box's Minimum and Maximum; choosing the page already
            // shown does not query again.
            int nPageIndex = Convert.ToInt32(htNumericUpDownPageIndex.Value);
            if (nPageIndex != _nPageIndex)
            {
                ChgPage(nPageIndex);
            }
        }

        //跳页
        private void htNumericUpDownPageIndex_KeyDown(object sender, KeyEventArgs e)
        {
            // Acts only on Enter and reads the box's current Value. It queries again only
            // when that Value differs from the current page.
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            int nPageIndex = Convert.ToInt32(htNumericUpDownPageIndex.Value);
            if (nPageIndex != _nPageIndex)
            {
                ChgPage(nPageIndex);
            }
        }
    }
}
