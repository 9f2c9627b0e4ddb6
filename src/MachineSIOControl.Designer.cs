using System;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using ComSystem.BaseClasses.EditDriver;

namespace ComSystem.Drivers.GEF_SNPX
{
	/// <summary>
	/// MachineSIOControl 的摘要描述。
	/// </summary>
	public partial class MachineSIOControl : DriverControl
	{
		/// <summary>
		/// 設計工具所需的變數。
		/// </summary>
        private System.Windows.Forms.Label lbSNPID;
        private System.Windows.Forms.Button bnDefault;
        private System.Windows.Forms.TextBox tbSNPID;
        private System.Windows.Forms.CheckBox cbSeriesUpdate;
        private System.ComponentModel.IContainer components = null;
        
        private string strOldSNPID = "1";
		public System.Resources.ResourceManager m_resxString;

		public MachineSIOControl() {
			InitializeComponent();
			Group = "guimachinesio";
            // Text 設定
			m_TitleTbl[string.Format("[node],{0}", "SNPID")] = lbSNPID.Text;
			m_resxString = new System.Resources.ResourceManager("ComSystem.Drivers.GEF_SNPX.String", System.Reflection.Assembly.GetExecutingAssembly());
			ControlShow("cbSeriesUpdate", false);
            this.cbSeriesUpdate.Checked = false;
        }

		/// <summary>
		/// 清除任何使用中的資源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
			this.PerformClosed(this, new System.EventArgs()); 
		}

		#region 元件設計工具產生的程式碼 
		/// <summary>
		/// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
		/// 這個方法的內容。
		/// </summary>
		private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(GEF_SNPX.MachineSIOControl));
            this.lbSNPID = new System.Windows.Forms.Label();
            this.bnDefault = new System.Windows.Forms.Button();
            this.tbSNPID = new System.Windows.Forms.TextBox();
            this.cbSeriesUpdate = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // lbSNPID
            // 
            this.lbSNPID.AccessibleDescription = resources.GetString("lbSNPID.AccessibleDescription");
            this.lbSNPID.AccessibleName = resources.GetString("lbSNPID.AccessibleName");
            this.lbSNPID.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbSNPID.Anchor")));
            this.lbSNPID.AutoSize = ((bool)(resources.GetObject("lbSNPID.AutoSize")));
            this.lbSNPID.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbSNPID.Dock")));
            this.lbSNPID.Enabled = ((bool)(resources.GetObject("lbSNPID.Enabled")));
            this.lbSNPID.Font = ((System.Drawing.Font)(resources.GetObject("lbSNPID.Font")));
            this.lbSNPID.Image = ((System.Drawing.Image)(resources.GetObject("lbSNPID.Image")));
            this.lbSNPID.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbSNPID.ImageAlign")));
            this.lbSNPID.ImageIndex = ((int)(resources.GetObject("lbSNPID.ImageIndex")));
            this.lbSNPID.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbSNPID.ImeMode")));
            this.lbSNPID.Location = ((System.Drawing.Point)(resources.GetObject("lbSNPID.Location")));
            this.lbSNPID.Name = "lbSNPID";
            this.lbSNPID.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbSNPID.RightToLeft")));
            this.lbSNPID.Size = ((System.Drawing.Size)(resources.GetObject("lbSNPID.Size")));
            this.lbSNPID.TabIndex = ((int)(resources.GetObject("lbSNPID.TabIndex")));
            this.lbSNPID.Text = resources.GetString("lbSNPID.Text");
            this.lbSNPID.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbSNPID.TextAlign")));
            this.lbSNPID.Visible = ((bool)(resources.GetObject("lbSNPID.Visible")));
            // 
            // bnDefault
            // 
            this.bnDefault.AccessibleDescription = resources.GetString("bnDefault.AccessibleDescription");
            this.bnDefault.AccessibleName = resources.GetString("bnDefault.AccessibleName");
            this.bnDefault.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("bnDefault.Anchor")));
            this.bnDefault.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bnDefault.BackgroundImage")));
            this.bnDefault.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("bnDefault.Dock")));
            this.bnDefault.Enabled = ((bool)(resources.GetObject("bnDefault.Enabled")));
            this.bnDefault.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("bnDefault.FlatStyle")));
            this.bnDefault.Font = ((System.Drawing.Font)(resources.GetObject("bnDefault.Font")));
            this.bnDefault.Image = ((System.Drawing.Image)(resources.GetObject("bnDefault.Image")));
            this.bnDefault.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bnDefault.ImageAlign")));
            this.bnDefault.ImageIndex = ((int)(resources.GetObject("bnDefault.ImageIndex")));
            this.bnDefault.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("bnDefault.ImeMode")));
            this.bnDefault.Location = ((System.Drawing.Point)(resources.GetObject("bnDefault.Location")));
            this.bnDefault.Name = "bnDefault";
            this.bnDefault.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("bnDefault.RightToLeft")));
            this.bnDefault.Size = ((System.Drawing.Size)(resources.GetObject("bnDefault.Size")));
            this.bnDefault.TabIndex = ((int)(resources.GetObject("bnDefault.TabIndex")));
            this.bnDefault.Text = resources.GetString("bnDefault.Text");
            this.bnDefault.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bnDefault.TextAlign")));
            this.bnDefault.Visible = ((bool)(resources.GetObject("bnDefault.Visible")));
            this.bnDefault.Click += new System.EventHandler(this.bnDefault_Click);
            // 
            // tbSNPID
            // 
            this.tbSNPID.AccessibleDescription = resources.GetString("tbSNPID.AccessibleDescription");
            this.tbSNPID.AccessibleName = resources.GetString("tbSNPID.AccessibleName");
            this.tbSNPID.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tbSNPID.Anchor")));
            this.tbSNPID.AutoSize = ((bool)(resources.GetObject("tbSNPID.AutoSize")));
            this.tbSNPID.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbSNPID.BackgroundImage")));
            this.tbSNPID.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tbSNPID.Dock")));
            this.tbSNPID.Enabled = ((bool)(resources.GetObject("tbSNPID.Enabled")));
            this.tbSNPID.Font = ((System.Drawing.Font)(resources.GetObject("tbSNPID.Font")));
            this.tbSNPID.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tbSNPID.ImeMode")));
            this.tbSNPID.Location = ((System.Drawing.Point)(resources.GetObject("tbSNPID.Location")));
            this.tbSNPID.MaxLength = ((int)(resources.GetObject("tbSNPID.MaxLength")));
            this.tbSNPID.Multiline = ((bool)(resources.GetObject("tbSNPID.Multiline")));
            this.tbSNPID.Name = "tbSNPID";
            this.tbSNPID.PasswordChar = ((char)(resources.GetObject("tbSNPID.PasswordChar")));
            this.tbSNPID.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tbSNPID.RightToLeft")));
            this.tbSNPID.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("tbSNPID.ScrollBars")));
            this.tbSNPID.Size = ((System.Drawing.Size)(resources.GetObject("tbSNPID.Size")));
            this.tbSNPID.TabIndex = ((int)(resources.GetObject("tbSNPID.TabIndex")));
            this.tbSNPID.Text = resources.GetString("tbSNPID.Text");
            this.tbSNPID.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("tbSNPID.TextAlign")));
            this.tbSNPID.Visible = ((bool)(resources.GetObject("tbSNPID.Visible")));
            this.tbSNPID.WordWrap = ((bool)(resources.GetObject("tbSNPID.WordWrap")));
            this.tbSNPID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbSNPID_KeyDown);
            // 
            // cbSeriesUpdate
            // 
            this.cbSeriesUpdate.AccessibleDescription = resources.GetString("cbSeriesUpdate.AccessibleDescription");
            this.cbSeriesUpdate.AccessibleName = resources.GetString("cbSeriesUpdate.AccessibleName");
            this.cbSeriesUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cbSeriesUpdate.Anchor")));
            this.cbSeriesUpdate.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("cbSeriesUpdate.Appearance")));
            this.cbSeriesUpdate.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cbSeriesUpdate.BackgroundImage")));
            this.cbSeriesUpdate.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cbSeriesUpdate.CheckAlign")));
            this.cbSeriesUpdate.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cbSeriesUpdate.Dock")));
            this.cbSeriesUpdate.Enabled = ((bool)(resources.GetObject("cbSeriesUpdate.Enabled")));
            this.cbSeriesUpdate.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("cbSeriesUpdate.FlatStyle")));
            this.cbSeriesUpdate.Font = ((System.Drawing.Font)(resources.GetObject("cbSeriesUpdate.Font")));
            this.cbSeriesUpdate.Image = ((System.Drawing.Image)(resources.GetObject("cbSeriesUpdate.Image")));
            this.cbSeriesUpdate.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cbSeriesUpdate.ImageAlign")));
            this.cbSeriesUpdate.ImageIndex = ((int)(resources.GetObject("cbSeriesUpdate.ImageIndex")));
            this.cbSeriesUpdate.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cbSeriesUpdate.ImeMode")));
            this.cbSeriesUpdate.Location = ((System.Drawing.Point)(resources.GetObject("cbSeriesUpdate.Location")));
            this.cbSeriesUpdate.Name = "cbSeriesUpdate";
            this.cbSeriesUpdate.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cbSeriesUpdate.RightToLeft")));
            this.cbSeriesUpdate.Size = ((System.Drawing.Size)(resources.GetObject("cbSeriesUpdate.Size")));
            this.cbSeriesUpdate.TabIndex = ((int)(resources.GetObject("cbSeriesUpdate.TabIndex")));
            this.cbSeriesUpdate.Text = resources.GetString("cbSeriesUpdate.Text");
            this.cbSeriesUpdate.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cbSeriesUpdate.TextAlign")));
            this.cbSeriesUpdate.Visible = ((bool)(resources.GetObject("cbSeriesUpdate.Visible")));
            // 
            // MachineSIOControl
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.cbSeriesUpdate);
            this.Controls.Add(this.tbSNPID);
            this.Controls.Add(this.bnDefault);
            this.Controls.Add(this.lbSNPID);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "MachineSIOControl";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.ResumeLayout(false);

        }
		#endregion
	}
}
