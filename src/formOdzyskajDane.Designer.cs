namespace PCComm
{
    partial class formOdzyskajDane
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
            this.lbSkasowane = new System.Windows.Forms.ListBox();
            this.btOdzyskaj = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbSkasowane
            // 
            this.lbSkasowane.FormattingEnabled = true;
            this.lbSkasowane.HorizontalScrollbar = true;
            this.lbSkasowane.Location = new System.Drawing.Point(12, 12);
            this.lbSkasowane.Name = "lbSkasowane";
            this.lbSkasowane.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lbSkasowane.Size = new System.Drawing.Size(560, 220);
            this.lbSkasowane.TabIndex = 0;
            // 
            // btOdzyskaj
            // 
            this.btOdzyskaj.Click += new System.EventHandler(this.btOdzyskaj_Click);
            this.btOdzyskaj.Location = new System.Drawing.Point(12, 240);
            this.btOdzyskaj.Name = "btOdzyskaj";
            this.btOdzyskaj.Size = new System.Drawing.Size(200, 28);
            this.btOdzyskaj.TabIndex = 1;
            this.btOdzyskaj.UseVisualStyleBackColor = true;
            // 
            // formOdzyskajDane
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 280);
            this.Controls.Add(this.lbSkasowane);
            this.Controls.Add(this.btOdzyskaj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formOdzyskajDane";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "formOdzyskajDane";
            this.Load += new System.EventHandler(this.formOdzyskajDane_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ListBox lbSkasowane;
        private System.Windows.Forms.Button btOdzyskaj;
    }
}
