namespace World_Clock
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.fontFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.blackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.redToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.blueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.greenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OrangeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.whiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.silverToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.国選択ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.japanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newYorkUSAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cairansAustraliaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.londonUKToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SaoPauloToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fontSizeSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._10toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._12toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._14toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._16toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 10000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // fontFToolStripMenuItem
            // 
            this.fontFToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.blackToolStripMenuItem,
            this.redToolStripMenuItem,
            this.blueToolStripMenuItem,
            this.greenToolStripMenuItem,
            this.OrangeToolStripMenuItem,
            this.whiteToolStripMenuItem,
            this.silverToolStripMenuItem});
            this.fontFToolStripMenuItem.Name = "fontFToolStripMenuItem";
            this.fontFToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.fontFToolStripMenuItem.Text = "フォント　カラー(&F)";
            // 
            // blackToolStripMenuItem
            // 
            this.blackToolStripMenuItem.Name = "blackToolStripMenuItem";
            this.blackToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.blackToolStripMenuItem.Text = "黒";
            this.blackToolStripMenuItem.Click += new System.EventHandler(this.blackToolStripMenuItem_Click);
            // 
            // redToolStripMenuItem
            // 
            this.redToolStripMenuItem.Name = "redToolStripMenuItem";
            this.redToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.redToolStripMenuItem.Text = "赤";
            this.redToolStripMenuItem.Click += new System.EventHandler(this.redToolStripMenuItem_Click);
            // 
            // blueToolStripMenuItem
            // 
            this.blueToolStripMenuItem.Name = "blueToolStripMenuItem";
            this.blueToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.blueToolStripMenuItem.Text = "青";
            this.blueToolStripMenuItem.Click += new System.EventHandler(this.blueToolStripMenuItem_Click);
            // 
            // greenToolStripMenuItem
            // 
            this.greenToolStripMenuItem.Name = "greenToolStripMenuItem";
            this.greenToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.greenToolStripMenuItem.Text = "緑";
            this.greenToolStripMenuItem.Click += new System.EventHandler(this.greenToolStripMenuItem_Click);
            // 
            // OrangeToolStripMenuItem
            // 
            this.OrangeToolStripMenuItem.Name = "OrangeToolStripMenuItem";
            this.OrangeToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.OrangeToolStripMenuItem.Text = "オレンジ";
            this.OrangeToolStripMenuItem.Click += new System.EventHandler(this.OrangeToolStripMenuItem_Click);
            // 
            // whiteToolStripMenuItem
            // 
            this.whiteToolStripMenuItem.Name = "whiteToolStripMenuItem";
            this.whiteToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.whiteToolStripMenuItem.Text = "白";
            this.whiteToolStripMenuItem.Click += new System.EventHandler(this.whiteToolStripMenuItem_Click);
            // 
            // silverToolStripMenuItem
            // 
            this.silverToolStripMenuItem.Name = "silverToolStripMenuItem";
            this.silverToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.silverToolStripMenuItem.Text = "シルバー";
            this.silverToolStripMenuItem.Click += new System.EventHandler(this.silverToolStripMenuItem_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.国選択ToolStripMenuItem,
            this.fontFToolStripMenuItem,
            this.fontSizeSToolStripMenuItem,
            this.imageIToolStripMenuItem,
            this.closeToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(156, 114);
            // 
            // 国選択ToolStripMenuItem
            // 
            this.国選択ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.japanToolStripMenuItem,
            this.newYorkUSAToolStripMenuItem,
            this.cairansAustraliaToolStripMenuItem,
            this.londonUKToolStripMenuItem,
            this.SaoPauloToolStripMenuItem});
            this.国選択ToolStripMenuItem.Name = "国選択ToolStripMenuItem";
            this.国選択ToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.国選択ToolStripMenuItem.Text = "国(&C)";
            // 
            // japanToolStripMenuItem
            // 
            this.japanToolStripMenuItem.Name = "japanToolStripMenuItem";
            this.japanToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.japanToolStripMenuItem.Text = "日本";
            this.japanToolStripMenuItem.Click += new System.EventHandler(this.countryToolStripMenuItem_Click);
            // 
            // newYorkUSAToolStripMenuItem
            // 
            this.newYorkUSAToolStripMenuItem.Name = "newYorkUSAToolStripMenuItem";
            this.newYorkUSAToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.newYorkUSAToolStripMenuItem.Text = "アメリカ";
            this.newYorkUSAToolStripMenuItem.Click += new System.EventHandler(this.countryToolStripMenuItem_Click);
            // 
            // cairansAustraliaToolStripMenuItem
            // 
            this.cairansAustraliaToolStripMenuItem.Name = "cairansAustraliaToolStripMenuItem";
            this.cairansAustraliaToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.cairansAustraliaToolStripMenuItem.Text = "オーストラリア";
            this.cairansAustraliaToolStripMenuItem.Click += new System.EventHandler(this.countryToolStripMenuItem_Click);
            // 
            // londonUKToolStripMenuItem
            // 
            this.londonUKToolStripMenuItem.Name = "londonUKToolStripMenuItem";
            this.londonUKToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.londonUKToolStripMenuItem.Text = "ロンドン";
            this.londonUKToolStripMenuItem.Click += new System.EventHandler(this.countryToolStripMenuItem_Click);
            // 
            // SaoPauloToolStripMenuItem
            // 
            this.SaoPauloToolStripMenuItem.Name = "SaoPauloToolStripMenuItem";
            this.SaoPauloToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.SaoPauloToolStripMenuItem.Text = "ブラジル";
            this.SaoPauloToolStripMenuItem.Click += new System.EventHandler(this.countryToolStripMenuItem_Click);
            // 
            // fontSizeSToolStripMenuItem
            // 
            this.fontSizeSToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._10toolStripMenuItem,
            this._12toolStripMenuItem,
            this._14toolStripMenuItem,
            this._16toolStripMenuItem});
            this.fontSizeSToolStripMenuItem.Name = "fontSizeSToolStripMenuItem";
            this.fontSizeSToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.fontSizeSToolStripMenuItem.Text = "フォント　サイズ(&S)";
            // 
            // _10toolStripMenuItem
            // 
            this._10toolStripMenuItem.Name = "_10toolStripMenuItem";
            this._10toolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this._10toolStripMenuItem.Text = "10";
            this._10toolStripMenuItem.Click += new System.EventHandler(this._10toolStripMenuItem_Click);
            // 
            // _12toolStripMenuItem
            // 
            this._12toolStripMenuItem.Name = "_12toolStripMenuItem";
            this._12toolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this._12toolStripMenuItem.Text = "12";
            this._12toolStripMenuItem.Click += new System.EventHandler(this._12toolStripMenuItem_Click);
            // 
            // _14toolStripMenuItem
            // 
            this._14toolStripMenuItem.Name = "_14toolStripMenuItem";
            this._14toolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this._14toolStripMenuItem.Text = "14";
            this._14toolStripMenuItem.Click += new System.EventHandler(this._14toolStripMenuItem_Click);
            // 
            // _16toolStripMenuItem
            // 
            this._16toolStripMenuItem.Name = "_16toolStripMenuItem";
            this._16toolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this._16toolStripMenuItem.Text = "16";
            this._16toolStripMenuItem.Click += new System.EventHandler(this._16toolStripMenuItem_Click);
            // 
            // imageIToolStripMenuItem
            // 
            this.imageIToolStripMenuItem.Name = "imageIToolStripMenuItem";
            this.imageIToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.imageIToolStripMenuItem.Text = "画像(&I)";
            this.imageIToolStripMenuItem.Click += new System.EventHandler(this.imageIToolStripMenuItem_Click);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.closeToolStripMenuItem.Text = "閉じる(&X)";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Lime;
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.ControlBox = false;
            this.ForeColor = System.Drawing.Color.Lime;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Form1";
            this.TransparencyKey = System.Drawing.Color.Lime;
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.PaintItem);
            this.DragLeave += new System.EventHandler(this.Form1_DragLeave);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseUp);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseMove);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseDown);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripMenuItem fontFToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem blackToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem redToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem blueToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem greenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem OrangeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem whiteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem silverToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 国選択ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem japanToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newYorkUSAToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cairansAustraliaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem londonUKToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SaoPauloToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fontSizeSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem _10toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem _12toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem _14toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem _16toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem imageIToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
    }
}
