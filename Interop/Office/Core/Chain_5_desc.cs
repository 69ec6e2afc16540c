/*
 * Shows a fixed explanatory text taken from the form's resources, with one button that closes the
 * dialog.
 */
using System;
using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;

namespace Interop.Office.Core
{
    /// <summary>
    /// Fixed text dialog explaining the initial centre distance; the text comes from the form's
    /// resources.
    /// </summary>
    [DesignerCategory("Form")]
    internal class Chain_5_desc : Form
    {
        internal Chain_5_desc()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Close is used because the button has no DialogResult set.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Chain_5_desc_Load(object sender, EventArgs e)
        {
            StringOperate.Big5Convert(this.FindForm());
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(Chain_5_desc));
            this.button1 = new Button();
            this.label1 = new Label();
            base.SuspendLayout();
            this.button1.Location = new System.Drawing.Point(234, 236);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "确定";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += this.button1_Click;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(311, 192);
            this.label1.TabIndex = 1;
            this.label1.Text = componentResourceManager.GetString("label1.Text");
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(342, 271);
            base.Controls.Add(this.button1);
            base.Controls.Add(this.label1);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "Chain_5_desc";
            this.ShowIcon = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "关于初定中心距的说明";
            base.Load += this.Chain_5_desc_Load;
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private IContainer components;

        private Button button1;

        private Label label1;
    }
}
