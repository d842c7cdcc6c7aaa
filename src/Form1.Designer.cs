namespace WindowsFormsApp1
{
    partial class Form1
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labelFlie;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label_No1;
        private System.Windows.Forms.Label label_No2;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Button button1;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.labelFlie = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label_No1 = new System.Windows.Forms.Label();
            this.label_No2 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelFlie
            // 
            this.labelFlie.AllowDrop = true;
            this.labelFlie.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelFlie.Location = new System.Drawing.Point(38, 34);
            this.labelFlie.Name = "labelFlie";
            this.labelFlie.Size = new System.Drawing.Size(161, 82);
            this.labelFlie.TabIndex = 0;
            this.labelFlie.Text = "ここに拡張子を変更するフォルダをDropして下さい";
            this.labelFlie.DragDrop += new System.Windows.Forms.DragEventHandler(this.labelFlie_DragDrop);
            this.labelFlie.DragEnter += new System.Windows.Forms.DragEventHandler(this.labelFlie_DragEnter);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(38, 119);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(117, 19);
            this.textBox1.TabIndex = 1;
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // label_No1
            // 
            this.label_No1.AutoSize = true;
            this.label_No1.BackColor = System.Drawing.Color.White;
            this.label_No1.ForeColor = System.Drawing.SystemColors.ActiveBorder;
            this.label_No1.Location = new System.Drawing.Point(45, 124);
            this.label_No1.Name = "label_No1";
            this.label_No1.Size = new System.Drawing.Size(63, 12);
            this.label_No1.TabIndex = 2;
            this.label_No1.Text = "元の拡張子";
            // 
            // label_No2
            // 
            this.label_No2.AutoSize = true;
            this.label_No2.BackColor = System.Drawing.Color.White;
            this.label_No2.ForeColor = System.Drawing.SystemColors.ActiveBorder;
            this.label_No2.Location = new System.Drawing.Point(45, 148);
            this.label_No2.Name = "label_No2";
            this.label_No2.Size = new System.Drawing.Size(87, 12);
            this.label_No2.TabIndex = 4;
            this.label_No2.Text = "変更後の拡張子";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(38, 143);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(117, 19);
            this.textBox2.TabIndex = 3;
            this.textBox2.TextChanged += new System.EventHandler(this.textBox2_TextChanged);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(161, 127);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(76, 32);
            this.button1.TabIndex = 5;
            this.button1.Text = "拡張子変更";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(257, 174);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label_No2);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.label_No1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.labelFlie);
            this.Name = "Form1";
            this.Text = "拡張子変更";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
