namespace WindowsApplication1
{
    partial class treeview
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.m_treeview = new System.Windows.Forms.TreeView();
            this.SuspendLayout();
            // 
            // m_treeview
            // 
            this.m_treeview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_treeview.Location = new System.Drawing.Point(0, 0);
            this.m_treeview.Name = "m_treeview";
            this.m_treeview.Size = new System.Drawing.Size(292, 273);
            this.m_treeview.TabIndex = 0;
            this.m_treeview.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.m_treeview_NodeMouseClick);
            // 
            // treeview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 273);
            this.Controls.Add(this.m_treeview);
            this.DockAreas = ((WeifenLuo.WinFormsUI.Docking.DockAreas)((WeifenLuo.WinFormsUI.Docking.DockAreas.DockLeft | WeifenLuo.WinFormsUI.Docking.DockAreas.DockRight)));
            this.HideOnClose = true;
            this.Name = "treeview";
            this.TabText = "选择器";
            this.Text = "选择器";
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.TreeView m_treeview;
    }
}
