namespace BriroRa.Features
{
    partial class FeatureSSDLIfe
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
            this.General_Prediction = new System.Windows.Forms.Label();
            this.label_SSD_estimated = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button_refresh = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.button_Stop = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label_SSDLifetimeEstimationDD = new System.Windows.Forms.Label();
            this.label_SSDLifetimeEstimationYY = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label_TBW = new System.Windows.Forms.Label();
            this.label_WriteAmplification = new System.Windows.Forms.Label();
            this.label_AverageEraseCycles = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.button_Enduarance = new System.Windows.Forms.Button();
            this.textBox_S = new System.Windows.Forms.TextBox();
            this.textBox_M = new System.Windows.Forms.TextBox();
            this.textBox_H = new System.Windows.Forms.TextBox();
            this.textBox_D = new System.Windows.Forms.TextBox();
            this.label_HostWrite = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Split
            // 
            this.panel_Split.Location = new System.Drawing.Point(13, 307);
            this.panel_Split.Size = new System.Drawing.Size(1100, 2);
            // 
            // General_Prediction
            // 
            this.General_Prediction.AutoSize = true;
            this.General_Prediction.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.General_Prediction.Location = new System.Drawing.Point(6, 30);
            this.General_Prediction.Name = "General_Prediction";
            this.General_Prediction.Size = new System.Drawing.Size(168, 15);
            this.General_Prediction.TabIndex = 0;
            this.General_Prediction.Text = "SSD estimated life time is till";
            // 
            // label_SSD_estimated
            // 
            this.label_SSD_estimated.AutoSize = true;
            this.label_SSD_estimated.Location = new System.Drawing.Point(176, 30);
            this.label_SSD_estimated.Name = "label_SSD_estimated";
            this.label_SSD_estimated.Size = new System.Drawing.Size(15, 15);
            this.label_SSD_estimated.TabIndex = 10;
            this.label_SSD_estimated.Text = "--";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button_refresh);
            this.groupBox1.Controls.Add(this.General_Prediction);
            this.groupBox1.Controls.Add(this.label_SSD_estimated);
            this.groupBox1.Location = new System.Drawing.Point(96, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(509, 61);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "General_Prediction";
            // 
            // button_refresh
            // 
            this.button_refresh.Location = new System.Drawing.Point(361, 26);
            this.button_refresh.Name = "button_refresh";
            this.button_refresh.Size = new System.Drawing.Size(78, 22);
            this.button_refresh.TabIndex = 11;
            this.button_refresh.Text = "Refresh";
            this.button_refresh.UseVisualStyleBackColor = true;
            this.button_refresh.Click += new System.EventHandler(this.button_refresh_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.button_Stop);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label_SSDLifetimeEstimationDD);
            this.groupBox2.Controls.Add(this.label_SSDLifetimeEstimationYY);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label_TBW);
            this.groupBox2.Controls.Add(this.label_WriteAmplification);
            this.groupBox2.Controls.Add(this.label_AverageEraseCycles);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.button_Enduarance);
            this.groupBox2.Controls.Add(this.textBox_S);
            this.groupBox2.Controls.Add(this.textBox_M);
            this.groupBox2.Controls.Add(this.textBox_H);
            this.groupBox2.Controls.Add(this.textBox_D);
            this.groupBox2.Controls.Add(this.label_HostWrite);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Location = new System.Drawing.Point(96, 79);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(509, 200);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Endurance Estimation";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(76, 136);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(68, 15);
            this.label13.TabIndex = 21;
            this.label13.Text = "Test time : ";
            // 
            // button_Stop
            // 
            this.button_Stop.Enabled = false;
            this.button_Stop.Location = new System.Drawing.Point(234, 164);
            this.button_Stop.Name = "button_Stop";
            this.button_Stop.Size = new System.Drawing.Size(82, 25);
            this.button_Stop.TabIndex = 20;
            this.button_Stop.Text = "Stop";
            this.button_Stop.UseVisualStyleBackColor = true;
            this.button_Stop.Click += new System.EventHandler(this.button_Stop_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(251, 32);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(24, 15);
            this.label12.TabIndex = 18;
            this.label12.Text = "GB";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(349, 101);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 15);
            this.label7.TabIndex = 17;
            this.label7.Text = "Days";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(241, 101);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(38, 15);
            this.label5.TabIndex = 17;
            this.label5.Text = "Years";
            // 
            // label_SSDLifetimeEstimationDD
            // 
            this.label_SSDLifetimeEstimationDD.AutoSize = true;
            this.label_SSDLifetimeEstimationDD.Location = new System.Drawing.Point(285, 101);
            this.label_SSDLifetimeEstimationDD.Name = "label_SSDLifetimeEstimationDD";
            this.label_SSDLifetimeEstimationDD.Size = new System.Drawing.Size(15, 15);
            this.label_SSDLifetimeEstimationDD.TabIndex = 16;
            this.label_SSDLifetimeEstimationDD.Text = "--";
            // 
            // label_SSDLifetimeEstimationYY
            // 
            this.label_SSDLifetimeEstimationYY.AutoSize = true;
            this.label_SSDLifetimeEstimationYY.Location = new System.Drawing.Point(163, 101);
            this.label_SSDLifetimeEstimationYY.Name = "label_SSDLifetimeEstimationYY";
            this.label_SSDLifetimeEstimationYY.Size = new System.Drawing.Size(15, 15);
            this.label_SSDLifetimeEstimationYY.TabIndex = 15;
            this.label_SSDLifetimeEstimationYY.Text = "--";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(349, 78);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(22, 15);
            this.label8.TabIndex = 14;
            this.label8.Text = "TB";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(279, 136);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(10, 15);
            this.label11.TabIndex = 14;
            this.label11.Text = ":";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(231, 136);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(10, 15);
            this.label10.TabIndex = 14;
            this.label10.Text = ":";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(182, 136);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(10, 15);
            this.label9.TabIndex = 14;
            this.label9.Text = ":";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(255, 78);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(10, 15);
            this.label6.TabIndex = 14;
            this.label6.Text = "/";
            // 
            // label_TBW
            // 
            this.label_TBW.AutoSize = true;
            this.label_TBW.Location = new System.Drawing.Point(286, 78);
            this.label_TBW.Name = "label_TBW";
            this.label_TBW.Size = new System.Drawing.Size(15, 15);
            this.label_TBW.TabIndex = 13;
            this.label_TBW.Text = "--";
            // 
            // label_WriteAmplification
            // 
            this.label_WriteAmplification.AutoSize = true;
            this.label_WriteAmplification.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_WriteAmplification.Location = new System.Drawing.Point(163, 78);
            this.label_WriteAmplification.Name = "label_WriteAmplification";
            this.label_WriteAmplification.Size = new System.Drawing.Size(15, 14);
            this.label_WriteAmplification.TabIndex = 12;
            this.label_WriteAmplification.Text = "--";
            // 
            // label_AverageEraseCycles
            // 
            this.label_AverageEraseCycles.AutoSize = true;
            this.label_AverageEraseCycles.Location = new System.Drawing.Point(182, 55);
            this.label_AverageEraseCycles.Name = "label_AverageEraseCycles";
            this.label_AverageEraseCycles.Size = new System.Drawing.Size(15, 15);
            this.label_AverageEraseCycles.TabIndex = 11;
            this.label_AverageEraseCycles.Text = "--";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(6, 101);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(143, 15);
            this.label4.TabIndex = 10;
            this.label4.Text = "SSD Lifetime Estimation";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(6, 78);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(151, 15);
            this.label3.TabIndex = 9;
            this.label3.Text = "Write Amplification / TBW";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(6, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(131, 15);
            this.label2.TabIndex = 8;
            this.label2.Text = "Average Erase Cycles";
            // 
            // button_Enduarance
            // 
            this.button_Enduarance.Location = new System.Drawing.Point(145, 164);
            this.button_Enduarance.Name = "button_Enduarance";
            this.button_Enduarance.Size = new System.Drawing.Size(78, 25);
            this.button_Enduarance.TabIndex = 6;
            this.button_Enduarance.Text = "Start";
            this.button_Enduarance.UseVisualStyleBackColor = true;
            this.button_Enduarance.Click += new System.EventHandler(this.button_Enduarance_Click);
            // 
            // textBox_S
            // 
            this.textBox_S.Location = new System.Drawing.Point(289, 133);
            this.textBox_S.Name = "textBox_S";
            this.textBox_S.Size = new System.Drawing.Size(38, 21);
            this.textBox_S.TabIndex = 5;
            this.textBox_S.Text = "SS";
            this.textBox_S.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_S.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_S_MouseClick);
            // 
            // textBox_M
            // 
            this.textBox_M.Location = new System.Drawing.Point(241, 133);
            this.textBox_M.Name = "textBox_M";
            this.textBox_M.Size = new System.Drawing.Size(38, 21);
            this.textBox_M.TabIndex = 4;
            this.textBox_M.Text = "MM";
            this.textBox_M.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_M.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_M_MouseClick);
            // 
            // textBox_H
            // 
            this.textBox_H.Location = new System.Drawing.Point(193, 133);
            this.textBox_H.Name = "textBox_H";
            this.textBox_H.Size = new System.Drawing.Size(38, 21);
            this.textBox_H.TabIndex = 3;
            this.textBox_H.Text = "HH";
            this.textBox_H.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_H.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_H_MouseClick);
            // 
            // textBox_D
            // 
            this.textBox_D.Location = new System.Drawing.Point(144, 133);
            this.textBox_D.Name = "textBox_D";
            this.textBox_D.Size = new System.Drawing.Size(38, 21);
            this.textBox_D.TabIndex = 2;
            this.textBox_D.Text = "DD";
            this.textBox_D.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_D.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_D_MouseClick);
            // 
            // label_HostWrite
            // 
            this.label_HostWrite.AutoSize = true;
            this.label_HostWrite.Location = new System.Drawing.Point(183, 32);
            this.label_HostWrite.Name = "label_HostWrite";
            this.label_HostWrite.Size = new System.Drawing.Size(14, 15);
            this.label_HostWrite.TabIndex = 1;
            this.label_HostWrite.Text = "0";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(6, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Host Write";
            // 
            // FeatureSSDLIfe
            // 
            this.Icon = global::BriroRa.Properties.Resources.Life;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "FeatureSSDLIfe";
            this.Size = new System.Drawing.Size(1077, 331);
            this.Text = "SSD Life";
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.panel_Split, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label General_Prediction;
        private System.Windows.Forms.Label label_SSD_estimated;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button_refresh;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label_HostWrite;
        private System.Windows.Forms.TextBox textBox_S;
        private System.Windows.Forms.TextBox textBox_M;
        private System.Windows.Forms.TextBox textBox_H;
        private System.Windows.Forms.TextBox textBox_D;
        private System.Windows.Forms.Button button_Enduarance;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label_AverageEraseCycles;
        private System.Windows.Forms.Label label_WriteAmplification;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label_TBW;
        private System.Windows.Forms.Label label_SSDLifetimeEstimationYY;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label_SSDLifetimeEstimationDD;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button button_Stop;
        private System.Windows.Forms.Label label13;
    }
}
