namespace BriroRa.Features
{
	partial class FeatureInfo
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
			this.label_PowerOnHour = new System.Windows.Forms.Label();
			this.label_PowerCycle = new System.Windows.Forms.Label();
			this.label_SN = new System.Windows.Forms.Label();
			this.label_AverageProgram = new System.Windows.Forms.Label();
			this.label_MaxProgram = new System.Windows.Forms.Label();
			this.label_FW = new System.Windows.Forms.Label();
			this.label_AP = new System.Windows.Forms.Label();
			this.label_MP = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.button_SMART = new System.Windows.Forms.Button();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.pieChart1 = new PieChartControls.PieChart();
			this.label_ECCC = new System.Windows.Forms.Label();
			this.label_ECCCount = new System.Windows.Forms.Label();
			this.label_EC = new System.Windows.Forms.Label();
			this.button_SMARTList = new System.Windows.Forms.Button();
			this.label_CEC = new System.Windows.Forms.Label();
			this.label_CRCErrorCount = new System.Windows.Forms.Label();
			this.label_SB = new System.Windows.Forms.Label();
			this.label_SQBadBlockInfo = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label_Temperature = new System.Windows.Forms.Label();
			this.timer_Info = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// panel_Split
			// 
			this.panel_Split.Location = new System.Drawing.Point(0, 235);
			// 
			// label_PowerOnHour
			// 
			this.label_PowerOnHour.AutoSize = true;
			this.label_PowerOnHour.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_PowerOnHour.Location = new System.Drawing.Point(253, 70);
			this.label_PowerOnHour.Name = "label_PowerOnHour";
			this.label_PowerOnHour.Size = new System.Drawing.Size(15, 15);
			this.label_PowerOnHour.TabIndex = 21;
			this.label_PowerOnHour.Text = "--";
			// 
			// label_PowerCycle
			// 
			this.label_PowerCycle.AutoSize = true;
			this.label_PowerCycle.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_PowerCycle.Location = new System.Drawing.Point(253, 90);
			this.label_PowerCycle.Name = "label_PowerCycle";
			this.label_PowerCycle.Size = new System.Drawing.Size(15, 15);
			this.label_PowerCycle.TabIndex = 18;
			this.label_PowerCycle.Text = "--";
			// 
			// label_SN
			// 
			this.label_SN.AutoSize = true;
			this.label_SN.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_SN.Location = new System.Drawing.Point(253, 50);
			this.label_SN.Name = "label_SN";
			this.label_SN.Size = new System.Drawing.Size(15, 15);
			this.label_SN.TabIndex = 19;
			this.label_SN.Text = "--";
			// 
			// label_AverageProgram
			// 
			this.label_AverageProgram.AutoSize = true;
			this.label_AverageProgram.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_AverageProgram.Location = new System.Drawing.Point(253, 151);
			this.label_AverageProgram.Name = "label_AverageProgram";
			this.label_AverageProgram.Size = new System.Drawing.Size(15, 15);
			this.label_AverageProgram.TabIndex = 25;
			this.label_AverageProgram.Text = "--";
			// 
			// label_MaxProgram
			// 
			this.label_MaxProgram.AutoSize = true;
			this.label_MaxProgram.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_MaxProgram.Location = new System.Drawing.Point(253, 130);
			this.label_MaxProgram.Name = "label_MaxProgram";
			this.label_MaxProgram.Size = new System.Drawing.Size(15, 15);
			this.label_MaxProgram.TabIndex = 22;
			this.label_MaxProgram.Text = "--";
			// 
			// label_FW
			// 
			this.label_FW.AutoSize = true;
			this.label_FW.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_FW.Location = new System.Drawing.Point(253, 30);
			this.label_FW.Name = "label_FW";
			this.label_FW.Size = new System.Drawing.Size(15, 15);
			this.label_FW.TabIndex = 23;
			this.label_FW.Text = "--";
			// 
			// label_AP
			// 
			this.label_AP.AutoSize = true;
			this.label_AP.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_AP.Location = new System.Drawing.Point(101, 150);
			this.label_AP.Name = "label_AP";
			this.label_AP.Size = new System.Drawing.Size(90, 15);
			this.label_AP.TabIndex = 13;
			this.label_AP.Text = "Average Erase";
			// 
			// label_MP
			// 
			this.label_MP.AutoSize = true;
			this.label_MP.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_MP.Location = new System.Drawing.Point(101, 130);
			this.label_MP.Name = "label_MP";
			this.label_MP.Size = new System.Drawing.Size(151, 15);
			this.label_MP.TabIndex = 10;
			this.label_MP.Text = "Flash Maximum P/E Cycle";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label3.Location = new System.Drawing.Point(101, 30);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(61, 15);
			this.label3.TabIndex = 11;
			this.label3.Text = "Firmware";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label9.Location = new System.Drawing.Point(101, 70);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(93, 15);
			this.label9.TabIndex = 17;
			this.label9.Text = "Power On Hour";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label5.Location = new System.Drawing.Point(101, 90);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(78, 15);
			this.label5.TabIndex = 14;
			this.label5.Text = "Power Cycle";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label4.Location = new System.Drawing.Point(101, 50);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(88, 15);
			this.label4.TabIndex = 15;
			this.label4.Text = "Serial Number";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// button_SMART
			// 
			this.button_SMART.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button_SMART.Location = new System.Drawing.Point(-75, 182);
			this.button_SMART.Name = "button_SMART";
			this.button_SMART.Size = new System.Drawing.Size(75, 23);
			this.button_SMART.TabIndex = 26;
			this.button_SMART.Text = "S.M.A.R.T.";
			this.button_SMART.UseVisualStyleBackColor = true;
			// 
			// pieChart1
			// 
			this.pieChart1.BackColor = System.Drawing.SystemColors.Window;
			this.pieChart1.Inclination = 1F;
			this.pieChart1.Location = new System.Drawing.Point(403, 51);
			this.pieChart1.Name = "pieChart1";
			this.pieChart1.Radius = 50F;
			this.pieChart1.Rotation = 4.71F;
			this.pieChart1.Size = new System.Drawing.Size(135, 111);
			this.pieChart1.TabIndex = 23;
			this.pieChart1.Text = "pieChart1";
			this.pieChart1.Thickness = 30F;
			// 
			// label_ECCC
			// 
			this.label_ECCC.AutoSize = true;
			this.label_ECCC.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_ECCC.Location = new System.Drawing.Point(101, 170);
			this.label_ECCC.Name = "label_ECCC";
			this.label_ECCC.Size = new System.Drawing.Size(66, 15);
			this.label_ECCC.TabIndex = 27;
			this.label_ECCC.Text = "ECC Count";
			// 
			// label_ECCCount
			// 
			this.label_ECCCount.AutoSize = true;
			this.label_ECCCount.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_ECCCount.Location = new System.Drawing.Point(253, 171);
			this.label_ECCCount.Name = "label_ECCCount";
			this.label_ECCCount.Size = new System.Drawing.Size(15, 15);
			this.label_ECCCount.TabIndex = 28;
			this.label_ECCCount.Text = "--";
			// 
			// label_EC
			// 
			this.label_EC.AutoSize = true;
			this.label_EC.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_EC.Location = new System.Drawing.Point(412, 31);
			this.label_EC.Name = "label_EC";
			this.label_EC.Size = new System.Drawing.Size(107, 15);
			this.label_EC.TabIndex = 29;
			this.label_EC.Text = "Endurance Check";
			// 
			// button_SMARTList
			// 
			this.button_SMARTList.Location = new System.Drawing.Point(324, 106);
			this.button_SMARTList.Name = "button_SMARTList";
			this.button_SMARTList.Size = new System.Drawing.Size(73, 25);
			this.button_SMARTList.TabIndex = 30;
			this.button_SMARTList.Text = "S.M.A.R.T";
			this.button_SMARTList.UseVisualStyleBackColor = true;
			this.button_SMARTList.Click += new System.EventHandler(this.button_SMARTList_Click);
			// 
			// label_CEC
			// 
			this.label_CEC.AutoSize = true;
			this.label_CEC.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_CEC.Location = new System.Drawing.Point(101, 210);
			this.label_CEC.Name = "label_CEC";
			this.label_CEC.Size = new System.Drawing.Size(99, 15);
			this.label_CEC.TabIndex = 31;
			this.label_CEC.Text = "CRC Error Count";
			// 
			// label_CRCErrorCount
			// 
			this.label_CRCErrorCount.AutoSize = true;
			this.label_CRCErrorCount.Location = new System.Drawing.Point(253, 211);
			this.label_CRCErrorCount.Name = "label_CRCErrorCount";
			this.label_CRCErrorCount.Size = new System.Drawing.Size(15, 15);
			this.label_CRCErrorCount.TabIndex = 32;
			this.label_CRCErrorCount.Text = "--";
			// 
			// label_SB
			// 
			this.label_SB.AutoSize = true;
			this.label_SB.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_SB.Location = new System.Drawing.Point(101, 190);
			this.label_SB.Name = "label_SB";
			this.label_SB.Size = new System.Drawing.Size(97, 15);
			this.label_SB.TabIndex = 33;
			this.label_SB.Text = "Later Bad Block";
			// 
			// label_SQBadBlockInfo
			// 
			this.label_SQBadBlockInfo.AutoSize = true;
			this.label_SQBadBlockInfo.Location = new System.Drawing.Point(253, 191);
			this.label_SQBadBlockInfo.Name = "label_SQBadBlockInfo";
			this.label_SQBadBlockInfo.Size = new System.Drawing.Size(15, 15);
			this.label_SQBadBlockInfo.TabIndex = 34;
			this.label_SQBadBlockInfo.Text = "--";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(101, 110);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(80, 15);
			this.label1.TabIndex = 35;
			this.label1.Text = "Temperature";
			// 
			// label_Temperature
			// 
			this.label_Temperature.AutoSize = true;
			this.label_Temperature.Location = new System.Drawing.Point(253, 111);
			this.label_Temperature.Name = "label_Temperature";
			this.label_Temperature.Size = new System.Drawing.Size(15, 15);
			this.label_Temperature.TabIndex = 36;
			this.label_Temperature.Text = "--";
			// 
			// timer_Info
			// 
			this.timer_Info.Tick += new System.EventHandler(this.timer_Info_Tick);
			// 
			// FeatureInfo
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.label_Temperature);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label_SQBadBlockInfo);
			this.Controls.Add(this.label_SB);
			this.Controls.Add(this.label_CRCErrorCount);
			this.Controls.Add(this.label_CEC);
			this.Controls.Add(this.button_SMARTList);
			this.Controls.Add(this.label_EC);
			this.Controls.Add(this.label_ECCCount);
			this.Controls.Add(this.label_ECCC);
			this.Controls.Add(this.pieChart1);
			this.Controls.Add(this.button_SMART);
			this.Controls.Add(this.label_PowerOnHour);
			this.Controls.Add(this.label_PowerCycle);
			this.Controls.Add(this.label_SN);
			this.Controls.Add(this.label_AverageProgram);
			this.Controls.Add(this.label_MaxProgram);
			this.Controls.Add(this.label_FW);
			this.Controls.Add(this.label_AP);
			this.Controls.Add(this.label_MP);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Icon = global::BriroRa.Properties.Resources.info;
			this.Name = "FeatureInfo";
			this.Size = new System.Drawing.Size(612, 246);
			this.Text = "Information";
			this.Load += new System.EventHandler(this.FeatureInfo_Load);
			this.Controls.SetChildIndex(this.label4, 0);
			this.Controls.SetChildIndex(this.label5, 0);
			this.Controls.SetChildIndex(this.label9, 0);
			this.Controls.SetChildIndex(this.label3, 0);
			this.Controls.SetChildIndex(this.label_MP, 0);
			this.Controls.SetChildIndex(this.label_AP, 0);
			this.Controls.SetChildIndex(this.label_FW, 0);
			this.Controls.SetChildIndex(this.label_MaxProgram, 0);
			this.Controls.SetChildIndex(this.label_AverageProgram, 0);
			this.Controls.SetChildIndex(this.label_SN, 0);
			this.Controls.SetChildIndex(this.label_PowerCycle, 0);
			this.Controls.SetChildIndex(this.label_PowerOnHour, 0);
			this.Controls.SetChildIndex(this.panel_Split, 0);
			this.Controls.SetChildIndex(this.button_SMART, 0);
			this.Controls.SetChildIndex(this.pieChart1, 0);
			this.Controls.SetChildIndex(this.label_ECCC, 0);
			this.Controls.SetChildIndex(this.label_ECCCount, 0);
			this.Controls.SetChildIndex(this.label_EC, 0);
			this.Controls.SetChildIndex(this.button_SMARTList, 0);
			this.Controls.SetChildIndex(this.label_CEC, 0);
			this.Controls.SetChildIndex(this.label_CRCErrorCount, 0);
			this.Controls.SetChildIndex(this.label_SB, 0);
			this.Controls.SetChildIndex(this.label_SQBadBlockInfo, 0);
			this.Controls.SetChildIndex(this.label1, 0);
			this.Controls.SetChildIndex(this.label_Temperature, 0);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private System.Windows.Forms.Label label_PowerOnHour;
		private System.Windows.Forms.Label label_PowerCycle;
		private System.Windows.Forms.Label label_SN;
		private System.Windows.Forms.Label label_AverageProgram;
		private System.Windows.Forms.Label label_MaxProgram;
		private System.Windows.Forms.Label label_FW;
		private System.Windows.Forms.Label label_AP;
		private System.Windows.Forms.Label label_MP;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Button button_SMART;
		private System.Windows.Forms.Timer timer1;
		private PieChartControls.PieChart pieChart1;
		private System.Windows.Forms.Label label_ECCC;
		private System.Windows.Forms.Label label_ECCCount;
		private System.Windows.Forms.Label label_EC;
		private System.Windows.Forms.Button button_SMARTList;
		private System.Windows.Forms.Label label_CEC;
		private System.Windows.Forms.Label label_CRCErrorCount;
		private System.Windows.Forms.Label label_SB;
		private System.Windows.Forms.Label label_SQBadBlockInfo;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label_Temperature;
		private System.Windows.Forms.Timer timer_Info;
	}
}
