namespace BriroRa
{
    partial class FormSMART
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
            this.listView_SMART = new System.Windows.Forms.ListView();
            this.columnHeader_ID = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Name = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Raw = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Value = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Worst = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Threshold = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // listView_SMART
            // 
            this.listView_SMART.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_ID,
            this.columnHeader_Name,
            this.columnHeader_Raw,
            this.columnHeader_Value,
            this.columnHeader_Worst,
            this.columnHeader_Threshold});
            this.listView_SMART.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_SMART.Location = new System.Drawing.Point(0, 0);
            this.listView_SMART.Name = "listView_SMART";
            this.listView_SMART.Size = new System.Drawing.Size(545, 381);
            this.listView_SMART.TabIndex = 5;
            this.listView_SMART.UseCompatibleStateImageBehavior = false;
            this.listView_SMART.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader_ID
            // 
            this.columnHeader_ID.Text = "ID";
            this.columnHeader_ID.Width = 40;
            // 
            // columnHeader_Name
            // 
            this.columnHeader_Name.Text = "Name";
            this.columnHeader_Name.Width = 150;
            // 
            // columnHeader_Raw
            // 
            this.columnHeader_Raw.Text = "Raw";
            this.columnHeader_Raw.Width = 100;
            // 
            // columnHeader_Value
            // 
            this.columnHeader_Value.Text = "Value";
            // 
            // columnHeader_Worst
            // 
            this.columnHeader_Worst.Text = "Worst";
            // 
            // columnHeader_Threshold
            // 
            this.columnHeader_Threshold.Text = "Threshold";
            // 
            // FormSMART
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(545, 381);
            this.Controls.Add(this.listView_SMART);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "FormSMART";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "S.M.A.R.T";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListView listView_SMART;
        private System.Windows.Forms.ColumnHeader columnHeader_ID;
        private System.Windows.Forms.ColumnHeader columnHeader_Name;
        private System.Windows.Forms.ColumnHeader columnHeader_Raw;
        private System.Windows.Forms.ColumnHeader columnHeader_Value;
        private System.Windows.Forms.ColumnHeader columnHeader_Worst;
        private System.Windows.Forms.ColumnHeader columnHeader_Threshold;
    }
}
