namespace EvneLio.eTests.OfflineTest
{
    partial class mainForm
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
            this.typeExamListBox = new System.Windows.Forms.ListBox();
            this.descriptionLbl = new System.Windows.Forms.Label();
            this.startTestBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // typeExamListBox
            // 
            this.typeExamListBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.typeExamListBox.Location = new System.Drawing.Point(272, 120);
            this.typeExamListBox.Name = "typeExamListBox";
            this.typeExamListBox.Size = new System.Drawing.Size(413, 160);
            this.typeExamListBox.TabIndex = 0;
            this.typeExamListBox.SelectedIndexChanged += new System.EventHandler(this.typeExamListBox_SelectedIndexChanged);
            // 
            // descriptionLbl
            // 
            this.descriptionLbl.BackColor = System.Drawing.Color.Transparent;
            this.descriptionLbl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.descriptionLbl.ForeColor = System.Drawing.Color.White;
            this.descriptionLbl.Location = new System.Drawing.Point(272, 295);
            this.descriptionLbl.Name = "descriptionLbl";
            this.descriptionLbl.Size = new System.Drawing.Size(413, 80);
            this.descriptionLbl.TabIndex = 1;
            // 
            // startTestBtn
            // 
            this.startTestBtn.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.startTestBtn.Location = new System.Drawing.Point(405, 390);
            this.startTestBtn.Name = "startTestBtn";
            this.startTestBtn.Size = new System.Drawing.Size(147, 35);
            this.startTestBtn.TabIndex = 2;
            this.startTestBtn.Text = "Spustit test";
            this.startTestBtn.Click += new System.EventHandler(this.startTestBtn_Click);
            // 
            // mainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::cyveLix.Properties.Resources.mainForm;
            this.ClientSize = new System.Drawing.Size(957, 725);
            this.Controls.Add(this.startTestBtn);
            this.Controls.Add(this.descriptionLbl);
            this.Controls.Add(this.typeExamListBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "mainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ministerstvo dopravy ČR - Cvičné testy uchazečů o řidičské oprávnění";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListBox typeExamListBox;
        private System.Windows.Forms.Label descriptionLbl;
        private System.Windows.Forms.Button startTestBtn;
    }
}
