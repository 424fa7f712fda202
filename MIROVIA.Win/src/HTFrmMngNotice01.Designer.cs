namespace MIROVIA.Win
{
    partial class HTFrmMngNotice01
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.htTextBoxTitle = new MIROVIA.Controls.HTTextBox();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.richTextBoxContents = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // htTextBoxTitle
            // 
            this.htTextBoxTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxTitle.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxTitle.Location = new System.Drawing.Point(134, 91);
            this.htTextBoxTitle.Name = "htTextBoxTitle";
            this.htTextBoxTitle.Size = new System.Drawing.Size(709, 30);
            this.htTextBoxTitle.TabIndex = 204;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel1.Location = new System.Drawing.Point(72, 96);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(49, 20);
            this.htLabel1.TabIndex = 206;
            this.htLabel1.Text = "标题";
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel2.Location = new System.Drawing.Point(116, 96);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(0, 20);
            this.htLabel2.TabIndex = 205;
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel6.Location = new System.Drawing.Point(72, 141);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(49, 20);
            this.htLabel6.TabIndex = 208;
            this.htLabel6.Text = "内容";
            // 
            // richTextBoxContents
            // 
            this.richTextBoxContents.Location = new System.Drawing.Point(134, 141);
            this.richTextBoxContents.Name = "richTextBoxContents";
            this.richTextBoxContents.Size = new System.Drawing.Size(709, 284);
            this.richTextBoxContents.TabIndex = 209;
            this.richTextBoxContents.Text = "";
            // 
            // HTFrmMngNotice01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(905, 512);
            this.Controls.Add(this.richTextBoxContents);
            this.Controls.Add(this.htLabel6);
            this.Controls.Add(this.htTextBoxTitle);
            this.Controls.Add(this.htLabel1);
            this.Controls.Add(this.htLabel2);
            this.Name = "HTFrmMngNotice01";
            this.Controls.SetChildIndex(this.htLabel2, 0);
            this.Controls.SetChildIndex(this.htLabel1, 0);
            this.Controls.SetChildIndex(this.htTextBoxTitle, 0);
            this.Controls.SetChildIndex(this.htLabel6, 0);
            this.Controls.SetChildIndex(this.richTextBoxContents, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private MIROVIA.Controls.HTTextBox htTextBoxTitle;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTLabel htLabel6;
        private System.Windows.Forms.RichTextBox richTextBoxContents;

    }
}
