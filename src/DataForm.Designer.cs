namespace ADMS17
{
	partial class DataForm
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

		#region Windows フォーム デザイナーで生成されたコード

		private void InitializeComponent()
		{
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.splitMemory = new System.Windows.Forms.SplitContainer();
			this.splitPms = new System.Windows.Forms.SplitContainer();
			this.dgv_MemoryA = new System.Windows.Forms.DataGridView();
			this.dgv_MemoryB = new System.Windows.Forms.DataGridView();
			this.dgv_PmsA = new System.Windows.Forms.DataGridView();
			this.dgv_PmsB = new System.Windows.Forms.DataGridView();
			this.tabControl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
			// 
			// tabPage1：メモリー（A バンド / B バンド）
			// 
			this.tabPage1.Controls.Add(this.splitMemory);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Text = "MEMORY";
			this.splitMemory.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitMemory.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.splitMemory.Panel1.Controls.Add(this.dgv_MemoryA);
			this.splitMemory.Panel2.Controls.Add(this.dgv_MemoryB);
			this.dgv_MemoryA.Name = "dgv_MemoryA";
			this.dgv_MemoryB.Name = "dgv_MemoryB";
			// 
			// tabPage2：PMS（A バンド / B バンド）
			// 
			this.tabPage2.Controls.Add(this.splitPms);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Text = "PMS";
			this.splitPms.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitPms.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.splitPms.Panel1.Controls.Add(this.dgv_PmsA);
			this.splitPms.Panel2.Controls.Add(this.dgv_PmsB);
			this.dgv_PmsA.Name = "dgv_PmsA";
			this.dgv_PmsB.Name = "dgv_PmsB";
			// 
			// DataForm
			// 
			this.ClientSize = new System.Drawing.Size(960, 520);
			this.Controls.Add(this.tabControl1);
			this.Name = "DataForm";
			this.Activated += new System.EventHandler(this.DataForm_Activated);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DataForm_FormClosing);
			this.tabControl1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.SplitContainer splitMemory;
		private System.Windows.Forms.SplitContainer splitPms;
		private System.Windows.Forms.DataGridView dgv_MemoryA;
		private System.Windows.Forms.DataGridView dgv_MemoryB;
		private System.Windows.Forms.DataGridView dgv_PmsA;
		private System.Windows.Forms.DataGridView dgv_PmsB;
	}
}
