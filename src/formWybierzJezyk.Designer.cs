namespace PCComm
{
    partial class formWybierzJezyk
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btJezyk0 = new System.Windows.Forms.Button();
            this.btJezyk1 = new System.Windows.Forms.Button();
            this.btJezyk2 = new System.Windows.Forms.Button();
            this.btJezyk3 = new System.Windows.Forms.Button();
            this.btJezyk4 = new System.Windows.Forms.Button();
            this.btJezyk5 = new System.Windows.Forms.Button();
            this.btJezyk6 = new System.Windows.Forms.Button();
            this.btJezyk7 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btJezyk0
            // 
            this.btJezyk0.Click += new System.EventHandler(this.btJezyk_Click);
            this.btJezyk0.Location = new System.Drawing.Point(12, 12);
            this.btJezyk0.Name = "btJezyk0";
            this.btJezyk0.Size = new System.Drawing.Size(140, 32);
            this.btJezyk0.TabIndex = 0;
            this.btJezyk0.Text = "Polski";
            this.btJezyk0.UseVisualStyleBackColor = true;
            // 
            // btJezyk1
            // 
            this.btJezyk1.Click += new System.EventHandler(this.btJezyk_Click);
            this.btJezyk1.Location = new System.Drawing.Point(162, 12);
            this.btJezyk1.Name = "btJezyk1";
            this.btJezyk1.Size = new System.Drawing.Size(140, 32);
            this.btJezyk1.TabIndex = 1;
            this.btJezyk1.Text = "English";
            this.btJezyk1.UseVisualStyleBackColor = true;
            // 
            // btJezyk2
            // 
            this.btJezyk2.Click += new System.EventHandler(this.btJezyk_Click);
            this.btJezyk2.Location = new System.Drawing.Point(12, 52);
            this.btJezyk2.Name = "btJezyk2";
            this.btJezyk2.Size = new System.Drawing.Size(140, 32);
            this.btJezyk2.TabIndex = 2;
            this.btJezyk2.Text = "Italiano";
            this.btJezyk2.UseVisualStyleBackColor = true;
            // 
            // btJezyk3
            // 
            this.btJezyk3.Click += new System.EventHandler(this.btJezyk_Click);
            this.btJezyk3.Location = new System.Drawing.Point(162, 52);
            this.btJezyk3.Name = "btJezyk3";
            this.btJezyk3.Size = new System.Drawing.Size(140, 32);
            this.btJezyk3.TabIndex = 3;
            this.btJezyk3.Text = "Français";
            this.btJezyk3.UseVisualStyleBackColor = true;
            // 
            // btJezyk4
            // 
            this.btJezyk4.Click += new System.EventHandler(this.btJezyk_Click);
            this.btJezyk4.Location = new System.Drawing.Point(12, 92);
            this.btJezyk4.Name = "btJezyk4";
            this.btJezyk4.Size = new System.Drawing.Size(140, 32);
            this.btJezyk4.TabIndex = 4;
            this.btJezyk4.Text = "Español";
            this.btJezyk4.UseVisualStyleBackColor = true;
            // 
            // btJezyk5
            // 
            this.btJezyk5.Click += new System.EventHandler(this.btJezyk_Click);
            this.btJezyk5.Location = new System.Drawing.Point(162, 92);
            this.btJezyk5.Name = "btJezyk5";
            this.btJezyk5.Size = new System.Drawing.Size(140, 32);
            this.btJezyk5.TabIndex = 5;
            this.btJezyk5.Text = "Čeština";
            this.btJezyk5.UseVisualStyleBackColor = true;
            // 
            // btJezyk6
            // 
            this.btJezyk6.Click += new System.EventHandler(this.btJezyk_Click);
            this.btJezyk6.Location = new System.Drawing.Point(12, 132);
            this.btJezyk6.Name = "btJezyk6";
            this.btJezyk6.Size = new System.Drawing.Size(140, 32);
            this.btJezyk6.TabIndex = 6;
            this.btJezyk6.Text = "Русский";
            this.btJezyk6.UseVisualStyleBackColor = true;
            // 
            // btJezyk7
            // 
            this.btJezyk7.Click += new System.EventHandler(this.btJezyk_Click);
            this.btJezyk7.Location = new System.Drawing.Point(162, 132);
            this.btJezyk7.Name = "btJezyk7";
            this.btJezyk7.Size = new System.Drawing.Size(140, 32);
            this.btJezyk7.TabIndex = 7;
            this.btJezyk7.Text = "Suomi";
            this.btJezyk7.UseVisualStyleBackColor = true;
            // 
            // formWybierzJezyk
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(314, 176);
            this.Controls.Add(this.btJezyk0);
            this.Controls.Add(this.btJezyk1);
            this.Controls.Add(this.btJezyk2);
            this.Controls.Add(this.btJezyk3);
            this.Controls.Add(this.btJezyk4);
            this.Controls.Add(this.btJezyk5);
            this.Controls.Add(this.btJezyk6);
            this.Controls.Add(this.btJezyk7);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formWybierzJezyk";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Język / Language";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button btJezyk0;
        private System.Windows.Forms.Button btJezyk1;
        private System.Windows.Forms.Button btJezyk2;
        private System.Windows.Forms.Button btJezyk3;
        private System.Windows.Forms.Button btJezyk4;
        private System.Windows.Forms.Button btJezyk5;
        private System.Windows.Forms.Button btJezyk6;
        private System.Windows.Forms.Button btJezyk7;
    }
}
