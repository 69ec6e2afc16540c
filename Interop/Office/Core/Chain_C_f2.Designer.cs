using System;

namespace Interop.Office.Core
{
   internal partial class Chain_C_f2
   {
      protected override void Dispose(bool disposing)
      {
         if (disposing && this.components != null)
         {
            this.components.Dispose();
         }
         if (disposing && this.pictureBox1.Image != null)
         {
            this.pictureBox1.Image.Dispose();
         }
         base.Dispose(disposing);
      }

      private void InitializeComponent()
      {
         this.pictureBox1 = new System.Windows.Forms.PictureBox();
         this.label1 = new System.Windows.Forms.Label();
         this.txtB_Result = new System.Windows.Forms.TextBox();
         this.button1 = new System.Windows.Forms.Button();
         this.button2 = new System.Windows.Forms.Button();
         this.textR = new System.Windows.Forms.TextBox();
         this.textG = new System.Windows.Forms.TextBox();
         this.textB = new System.Windows.Forms.TextBox();
         this.txt_x = new System.Windows.Forms.TextBox();
         this.txt_y = new System.Windows.Forms.TextBox();
         ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
         base.SuspendLayout();
         this.pictureBox1.Location = new System.Drawing.Point(1, 1);
         this.pictureBox1.Name = "pictureBox1";
         this.pictureBox1.Size = new System.Drawing.Size(426, 301);
         this.pictureBox1.TabIndex = 0;
         this.pictureBox1.TabStop = false;
         this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
         this.label1.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
         this.label1.AutoSize = true;
         this.label1.Location = new System.Drawing.Point(59, 312);
         this.label1.Name = "label1";
         this.label1.Size = new System.Drawing.Size(83, 12);
         this.label1.TabIndex = 1;
         this.label1.Text = "小链轮系数f2:";
         this.txtB_Result.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
         this.txtB_Result.Location = new System.Drawing.Point(148, 308);
         this.txtB_Result.Name = "txtB_Result";
         this.txtB_Result.Size = new System.Drawing.Size(102, 21);
         this.txtB_Result.TabIndex = 2;
         this.button1.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
         this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
         this.button1.Location = new System.Drawing.Point(256, 307);
         this.button1.Name = "button1";
         this.button1.Size = new System.Drawing.Size(75, 23);
         this.button1.TabIndex = 3;
         this.button1.Text = "确定";
         this.button1.UseVisualStyleBackColor = true;
         this.button2.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
         this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.button2.Location = new System.Drawing.Point(342, 307);
         this.button2.Name = "button2";
         this.button2.Size = new System.Drawing.Size(75, 23);
         this.button2.TabIndex = 4;
         this.button2.Text = "取消";
         this.button2.UseVisualStyleBackColor = true;
         this.textR.Location = new System.Drawing.Point(72, 559);
         this.textR.Name = "textR";
         this.textR.Size = new System.Drawing.Size(42, 21);
         this.textR.TabIndex = 5;
         this.textG.Location = new System.Drawing.Point(120, 559);
         this.textG.Name = "textG";
         this.textG.Size = new System.Drawing.Size(36, 21);
         this.textG.TabIndex = 6;
         this.textB.Location = new System.Drawing.Point(163, 559);
         this.textB.Name = "textB";
         this.textB.Size = new System.Drawing.Size(38, 21);
         this.textB.TabIndex = 7;
         this.txt_x.Location = new System.Drawing.Point(355, 559);
         this.txt_x.Name = "txt_x";
         this.txt_x.Size = new System.Drawing.Size(100, 21);
         this.txt_x.TabIndex = 8;
         this.txt_y.Location = new System.Drawing.Point(249, 559);
         this.txt_y.Name = "txt_y";
         this.txt_y.Size = new System.Drawing.Size(100, 21);
         this.txt_y.TabIndex = 9;
         this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         base.ClientSize = new System.Drawing.Size(429, 333);
         base.Controls.Add(this.txt_y);
         base.Controls.Add(this.txt_x);
         base.Controls.Add(this.textB);
         base.Controls.Add(this.textG);
         base.Controls.Add(this.textR);
         base.Controls.Add(this.button2);
         base.Controls.Add(this.button1);
         base.Controls.Add(this.txtB_Result);
         base.Controls.Add(this.label1);
         base.Controls.Add(this.pictureBox1);
         base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
         base.MaximizeBox = false;
         base.MinimizeBox = false;
         base.Name = "Chain_C_f2";
         base.ShowIcon = false;
         base.ShowInTaskbar = false;
         base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
         this.Text = "第二步:选择带型(根据功率和转速单击相应的区域)";
         base.Load += new System.EventHandler(this.Chain_C_f2_Load);
         ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
         base.ResumeLayout(false);
         base.PerformLayout();
      }
   }
}
