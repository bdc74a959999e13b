namespace EvneLio.eTests.OfflineTest
{
    partial class resultForm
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
            this.linkMainForm = new System.Windows.Forms.LinkLabel();
            this.resultLbl = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // linkMainForm
            // 
            this.linkMainForm.AutoSize = true;
            this.linkMainForm.Location = new System.Drawing.Point(11, 219);
            this.linkMainForm.Name = "linkMainForm";
            this.linkMainForm.Size = new System.Drawing.Size(129, 13);
            this.linkMainForm.TabIndex = 0;
            this.linkMainForm.TabStop = true;
            this.linkMainForm.Text = "Návrat na úvodní stránku";
            this.linkMainForm.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkMainForm_LinkClicked);
            // 
            // resultLbl
            // 
            this.resultLbl.BackColor = System.Drawing.Color.Transparent;
            this.resultLbl.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.resultLbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(148)))), ((int)(((byte)(29)))));
            this.resultLbl.Location = new System.Drawing.Point(272, 200);
            this.resultLbl.Name = "resultLbl";
            this.resultLbl.Size = new System.Drawing.Size(656, 100);
            this.resultLbl.TabIndex = 1;
            // 
            // resultForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::cyveLix.Properties.Resources.subForm;
            this.ClientSize = new System.Drawing.Size(957, 725);
            this.Controls.Add(this.resultLbl);
            this.Controls.Add(this.linkMainForm);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "resultForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Ministerstvo dopravy ČR - Cvičné testy uchazečů o řidičské oprávnění";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.resultForm_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.LinkLabel linkMainForm;
        private System.Windows.Forms.Label resultLbl;
    }
}
