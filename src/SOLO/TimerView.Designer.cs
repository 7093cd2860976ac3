namespace Obmelor.SOLO
{
    partial class TimerView
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabTimer1;
        private System.Windows.Forms.TabPage tabTimer2;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            groupBox1 = new System.Windows.Forms.GroupBox();
            tabControl1 = new System.Windows.Forms.TabControl();
            tabTimer1 = new System.Windows.Forms.TabPage();
            tabTimer2 = new System.Windows.Forms.TabPage();
            groupBox1.SuspendLayout();
            tabControl1.SuspendLayout();
            SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(tabControl1);
            groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBox1.Location = new System.Drawing.Point(0, 0);
            groupBox1.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            groupBox1.Name = "groupBox1";
            groupBox1.Padding = new System.Windows.Forms.Padding(6, 6, 6, 6);
            groupBox1.Size = new System.Drawing.Size(1446, 920);
            groupBox1.TabIndex = 3;
            groupBox1.TabStop = false;
            groupBox1.Text = "Output timers";
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(tabTimer1);
            tabControl1.Controls.Add(tabTimer2);
            tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            tabControl1.Location = new System.Drawing.Point(6, 30);
            tabControl1.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new System.Drawing.Size(1434, 884);
            tabControl1.TabIndex = 0;
            // 
            // tabTimer1
            // 
            tabTimer1.Location = new System.Drawing.Point(8, 39);
            tabTimer1.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            tabTimer1.Name = "tabTimer1";
            tabTimer1.Padding = new System.Windows.Forms.Padding(6, 6, 6, 6);
            tabTimer1.Size = new System.Drawing.Size(1418, 837);
            tabTimer1.TabIndex = 0;
            tabTimer1.Text = "Timer output 1";
            tabTimer1.UseVisualStyleBackColor = true;
            // 
            // tabTimer2
            // 
            tabTimer2.Location = new System.Drawing.Point(8, 39);
            tabTimer2.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            tabTimer2.Name = "tabTimer2";
            tabTimer2.Padding = new System.Windows.Forms.Padding(6, 6, 6, 6);
            tabTimer2.Size = new System.Drawing.Size(1418, 837);
            tabTimer2.TabIndex = 1;
            tabTimer2.Text = "Timer output 2";
            tabTimer2.UseVisualStyleBackColor = true;
            // 
            // TimerView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(groupBox1);
            Name = "TimerView";
            Size = new System.Drawing.Size(1446, 920);
            groupBox1.ResumeLayout(false);
            tabControl1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
