namespace BriroRa.Features
{
	partial class FeatureUC
	{
		private void InitializeComponent()
		{
			this.panel_Split = new System.Windows.Forms.Panel();
			this.SuspendLayout();
			// 
			// panel_Split
			// 
			this.panel_Split.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.panel_Split.BackColor = System.Drawing.Color.LightGray;
			this.panel_Split.Location = new System.Drawing.Point(0, 140);
			this.panel_Split.Name = "panel_Split";
			this.panel_Split.Size = new System.Drawing.Size(612, 2);
			this.panel_Split.TabIndex = 0;
			// 
			// FeatureUC
			// 
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.panel_Split);
			this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "FeatureUC";
			this.Size = new System.Drawing.Size(612, 150);
			this.ResumeLayout(false);
		}

		protected System.Windows.Forms.Panel panel_Split;
	}
}
