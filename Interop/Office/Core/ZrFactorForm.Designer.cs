namespace Interop.Office.Core
{
    partial class ZrFactorForm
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
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.radioZr4 = new System.Windows.Forms.RadioButton();
            this.radioZr3 = new System.Windows.Forms.RadioButton();
            this.radioZr2 = new System.Windows.Forms.RadioButton();
            this.radioZr1 = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(381, 53);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(65, 22);
            this.btnCancel.TabIndex = 78;
            this.btnCancel.Text = "取消(&C)";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(381, 18);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(64, 23);
            this.btnOK.TabIndex = 77;
            this.btnOK.Text = "确定(&O)";
            // 
            // radioZr4
            // 
            this.radioZr4.Location = new System.Drawing.Point(27, 130);
            this.radioZr4.Name = "radioZr4";
            this.radioZr4.Size = new System.Drawing.Size(88, 28);
            this.radioZr4.TabIndex = 76;
            this.radioZr4.Text = "静强度";
            this.radioZr4.CheckedChanged += new System.EventHandler(this.radioZr1_CheckedChanged);
            // 
            // radioZr3
            // 
            this.radioZr3.Location = new System.Drawing.Point(27, 91);
            this.radioZr3.Name = "radioZr3";
            this.radioZr3.Size = new System.Drawing.Size(337, 28);
            this.radioZr3.TabIndex = 75;
            this.radioZr3.Text = "持久强度，齿面粗糙度小于4μm，磨削或剃的齿轮副，取 1";
            this.radioZr3.CheckedChanged += new System.EventHandler(this.radioZr1_CheckedChanged);
            // 
            // radioZr2
            // 
            this.radioZr2.Location = new System.Drawing.Point(27, 52);
            this.radioZr2.Name = "radioZr2";
            this.radioZr2.Size = new System.Drawing.Size(321, 28);
            this.radioZr2.TabIndex = 74;
            this.radioZr2.Text = "研、磨或剃齿的齿轮副齿面粗糙度大于4μm时，取0.92";
            this.radioZr2.CheckedChanged += new System.EventHandler(this.radioZr1_CheckedChanged);
            // 
            // radioZr1
            // 
            this.radioZr1.Location = new System.Drawing.Point(27, 13);
            this.radioZr1.Name = "radioZr1";
            this.radioZr1.Size = new System.Drawing.Size(266, 28);
            this.radioZr1.TabIndex = 73;
            this.radioZr1.Text = "持久强度，齿面粗糙度大于4μm时，取0.85";
            this.radioZr1.CheckedChanged += new System.EventHandler(this.radioZr1_CheckedChanged);
            // 
            // ZrFactorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(465, 175);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.radioZr4);
            this.Controls.Add(this.radioZr3);
            this.Controls.Add(this.radioZr2);
            this.Controls.Add(this.radioZr1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ZrFactorForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "1";
            this.Text = "Zl,Zv,Zr的乘积";
            this.Load += new System.EventHandler(this.frmZr_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.RadioButton radioZr4;
        private System.Windows.Forms.RadioButton radioZr3;
        private System.Windows.Forms.RadioButton radioZr2;
        private System.Windows.Forms.RadioButton radioZr1;
    }
}
