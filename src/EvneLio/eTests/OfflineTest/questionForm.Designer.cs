namespace EvneLio.eTests.OfflineTest
{
    partial class questionForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(questionForm));
            this.headerFrmLeftLbl = new System.Windows.Forms.Label();
            this.headerFrmMiddleLbl = new System.Windows.Forms.Label();
            this.headerFrmRightLbl = new System.Windows.Forms.Label();
            this.linkMainForm = new System.Windows.Forms.LinkLabel();
            this.linkBrokeTest = new System.Windows.Forms.LinkLabel();
            this.questionHeaderLbl = new System.Windows.Forms.Label();
            this.questionBottomLbl = new System.Windows.Forms.Label();
            this.questionTextLbl = new System.Windows.Forms.Label();
            this.questionListPanel = new System.Windows.Forms.Panel();
            this.questionImagePanel = new System.Windows.Forms.Panel();
            this.axShockwaveFlash1 = new AxShockwaveFlashObjects.AxShockwaveFlash();
            this.answerMainPanel = new System.Windows.Forms.Panel();
            this.nextQuestionLinkLabel = new System.Windows.Forms.LinkLabel();
            this.previousQuestionLinkLabel = new System.Windows.Forms.LinkLabel();
            this.timerPanel = new System.Windows.Forms.Panel();
            this.timerProgressBar = new System.Windows.Forms.ProgressBar();
            this.timerMinLbl = new System.Windows.Forms.Label();
            this.timerTimeLbl = new System.Windows.Forms.Label();
            this.timerTextLbl = new System.Windows.Forms.Label();
            this.timerOrangePanel = new System.Windows.Forms.Panel();
            this.testTimer = new System.Windows.Forms.Timer(this.components);
            this.keyboardCtrlInfoPanel = new System.Windows.Forms.Panel();
            this.keyboardCtrlInfoBrokeTestLbl = new System.Windows.Forms.Label();
            this.pictureKeyU = new System.Windows.Forms.PictureBox();
            this.keyboardCtrlInfoNextQuestionLbl = new System.Windows.Forms.Label();
            this.pictureKeyRightArrow = new System.Windows.Forms.PictureBox();
            this.keyboardCtrlInfoPreviousQuestionLbl = new System.Windows.Forms.Label();
            this.pictureKeyLeftArrow = new System.Windows.Forms.PictureBox();
            this.keyboardCtrlInfoAnswerChooseLbl = new System.Windows.Forms.Label();
            this.pictureKeyD = new System.Windows.Forms.PictureBox();
            this.pictureKeyC = new System.Windows.Forms.PictureBox();
            this.pictureKeyB = new System.Windows.Forms.PictureBox();
            this.pictureKeyA = new System.Windows.Forms.PictureBox();
            this.keyboardCtrlInfoHeaderLbl = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.axShockwaveFlash1)).BeginInit();
            this.timerPanel.SuspendLayout();
            this.keyboardCtrlInfoPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureKeyU)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureKeyRightArrow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureKeyLeftArrow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureKeyD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureKeyC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureKeyB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureKeyA)).BeginInit();
            this.SuspendLayout();
            // 
            // headerFrmLeftLbl
            // 
            this.headerFrmLeftLbl.AutoSize = true;
            this.headerFrmLeftLbl.BackColor = System.Drawing.Color.Transparent;
            this.headerFrmLeftLbl.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.headerFrmLeftLbl.ForeColor = System.Drawing.Color.White;
            this.headerFrmLeftLbl.Location = new System.Drawing.Point(32, 1);
            this.headerFrmLeftLbl.Name = "headerFrmLeftLbl";
            this.headerFrmLeftLbl.Size = new System.Drawing.Size(166, 16);
            this.headerFrmLeftLbl.TabIndex = 0;
            this.headerFrmLeftLbl.Text = "Ministerstvo dopravy ";
            // 
            // headerFrmMiddleLbl
            // 
            this.headerFrmMiddleLbl.AutoSize = true;
            this.headerFrmMiddleLbl.BackColor = System.Drawing.Color.Transparent;
            this.headerFrmMiddleLbl.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.headerFrmMiddleLbl.ForeColor = System.Drawing.Color.White;
            this.headerFrmMiddleLbl.Location = new System.Drawing.Point(276, 1);
            this.headerFrmMiddleLbl.Name = "headerFrmMiddleLbl";
            this.headerFrmMiddleLbl.Size = new System.Drawing.Size(147, 16);
            this.headerFrmMiddleLbl.TabIndex = 1;
            this.headerFrmMiddleLbl.Text = "eTesty - autoškola ";
            // 
            // headerFrmRightLbl
            // 
            this.headerFrmRightLbl.AutoSize = true;
            this.headerFrmRightLbl.BackColor = System.Drawing.Color.Transparent;
            this.headerFrmRightLbl.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.headerFrmRightLbl.ForeColor = System.Drawing.Color.White;
            this.headerFrmRightLbl.Location = new System.Drawing.Point(638, 1);
            this.headerFrmRightLbl.Name = "headerFrmRightLbl";
            this.headerFrmRightLbl.Size = new System.Drawing.Size(290, 16);
            this.headerFrmRightLbl.TabIndex = 2;
            this.headerFrmRightLbl.Text = "zkoušky uchazečů o řidičské oprávnění";
            // 
            // linkMainForm
            // 
            this.linkMainForm.AutoSize = true;
            this.linkMainForm.Location = new System.Drawing.Point(11, 219);
            this.linkMainForm.Name = "linkMainForm";
            this.linkMainForm.Size = new System.Drawing.Size(129, 13);
            this.linkMainForm.TabIndex = 3;
            this.linkMainForm.TabStop = true;
            this.linkMainForm.Text = "Návrat na úvodní stránku";
            this.linkMainForm.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkMainForm_LinkClicked);
            // 
            // linkBrokeTest
            // 
            this.linkBrokeTest.AutoSize = true;
            this.linkBrokeTest.Location = new System.Drawing.Point(11, 197);
            this.linkBrokeTest.Name = "linkBrokeTest";
            this.linkBrokeTest.Size = new System.Drawing.Size(64, 13);
            this.linkBrokeTest.TabIndex = 4;
            this.linkBrokeTest.TabStop = true;
            this.linkBrokeTest.Text = "Ukončit test";
            this.linkBrokeTest.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkBrokeTest_LinkClicked);
            // 
            // questionHeaderLbl
            // 
            this.questionHeaderLbl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.questionHeaderLbl.Location = new System.Drawing.Point(269, 27);
            this.questionHeaderLbl.Name = "questionHeaderLbl";
            this.questionHeaderLbl.Size = new System.Drawing.Size(150, 12);
            this.questionHeaderLbl.TabIndex = 5;
            this.questionHeaderLbl.Text = "Otázka";
            // 
            // questionBottomLbl
            // 
            this.questionBottomLbl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.questionBottomLbl.Location = new System.Drawing.Point(269, 399);
            this.questionBottomLbl.Name = "questionBottomLbl";
            this.questionBottomLbl.Size = new System.Drawing.Size(150, 13);
            this.questionBottomLbl.TabIndex = 9;
            this.questionBottomLbl.Text = "Otázka";
            // 
            // questionTextLbl
            // 
            this.questionTextLbl.BackColor = System.Drawing.Color.Transparent;
            this.questionTextLbl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.questionTextLbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(148)))), ((int)(((byte)(29)))));
            this.questionTextLbl.Location = new System.Drawing.Point(393, 399);
            this.questionTextLbl.Name = "questionTextLbl";
            this.questionTextLbl.Size = new System.Drawing.Size(535, 61);
            this.questionTextLbl.TabIndex = 10;
            this.questionTextLbl.Text = "text otázky";
            // 
            // questionListPanel
            // 
            this.questionListPanel.AutoSize = true;
            this.questionListPanel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.questionListPanel.Location = new System.Drawing.Point(385, 27);
            this.questionListPanel.Margin = new System.Windows.Forms.Padding(0);
            this.questionListPanel.Name = "questionListPanel";
            this.questionListPanel.Size = new System.Drawing.Size(543, 12);
            this.questionListPanel.TabIndex = 19;
            // 
            // questionImagePanel
            // 
            this.questionImagePanel.Location = new System.Drawing.Point(272, 41);
            this.questionImagePanel.Name = "questionImagePanel";
            this.questionImagePanel.Size = new System.Drawing.Size(656, 350);
            this.questionImagePanel.TabIndex = 20;
            // 
            // axShockwaveFlash1
            // 
            this.axShockwaveFlash1.Enabled = true;
            this.axShockwaveFlash1.Location = new System.Drawing.Point(272, 45);
            this.axShockwaveFlash1.Name = "axShockwaveFlash1";
            this.axShockwaveFlash1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axShockwaveFlash1.OcxState")));
            this.axShockwaveFlash1.Size = new System.Drawing.Size(650, 350);
            this.axShockwaveFlash1.TabIndex = 0;
            this.axShockwaveFlash1.Visible = false;
            // 
            // answerMainPanel
            // 
            this.answerMainPanel.Location = new System.Drawing.Point(272, 461);
            this.answerMainPanel.Name = "answerMainPanel";
            this.answerMainPanel.Size = new System.Drawing.Size(656, 209);
            this.answerMainPanel.TabIndex = 21;
            // 
            // nextQuestionLinkLabel
            // 
            this.nextQuestionLinkLabel.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.nextQuestionLinkLabel.AutoSize = true;
            this.nextQuestionLinkLabel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nextQuestionLinkLabel.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.nextQuestionLinkLabel.Location = new System.Drawing.Point(802, 674);
            this.nextQuestionLinkLabel.Name = "nextQuestionLinkLabel";
            this.nextQuestionLinkLabel.Size = new System.Drawing.Size(126, 13);
            this.nextQuestionLinkLabel.TabIndex = 22;
            this.nextQuestionLinkLabel.TabStop = true;
            this.nextQuestionLinkLabel.Text = "následující otázka";
            this.nextQuestionLinkLabel.Visible = false;
            this.nextQuestionLinkLabel.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.nextQuestionLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.nextQuestionLinkLabel_LinkClicked);
            // 
            // previousQuestionLinkLabel
            // 
            this.previousQuestionLinkLabel.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.previousQuestionLinkLabel.AutoSize = true;
            this.previousQuestionLinkLabel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.previousQuestionLinkLabel.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.previousQuestionLinkLabel.Location = new System.Drawing.Point(666, 674);
            this.previousQuestionLinkLabel.Name = "previousQuestionLinkLabel";
            this.previousQuestionLinkLabel.Size = new System.Drawing.Size(119, 13);
            this.previousQuestionLinkLabel.TabIndex = 23;
            this.previousQuestionLinkLabel.TabStop = true;
            this.previousQuestionLinkLabel.Text = "předchozí otázka";
            this.previousQuestionLinkLabel.Visible = false;
            this.previousQuestionLinkLabel.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.previousQuestionLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.previousQuestionLinkLabel_LinkClicked);
            // 
            // timerPanel
            // 
            this.timerPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.timerPanel.Controls.Add(this.timerProgressBar);
            this.timerPanel.Controls.Add(this.timerMinLbl);
            this.timerPanel.Controls.Add(this.timerTimeLbl);
            this.timerPanel.Controls.Add(this.timerTextLbl);
            this.timerPanel.Controls.Add(this.timerOrangePanel);
            this.timerPanel.Location = new System.Drawing.Point(9, 247);
            this.timerPanel.Name = "timerPanel";
            this.timerPanel.Size = new System.Drawing.Size(240, 40);
            this.timerPanel.TabIndex = 24;
            // 
            // timerProgressBar
            // 
            this.timerProgressBar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.timerProgressBar.Location = new System.Drawing.Point(93, 11);
            this.timerProgressBar.Name = "timerProgressBar";
            this.timerProgressBar.Size = new System.Drawing.Size(90, 18);
            this.timerProgressBar.Step = 1;
            this.timerProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.timerProgressBar.TabIndex = 4;
            // 
            // timerMinLbl
            // 
            this.timerMinLbl.AutoSize = true;
            this.timerMinLbl.BackColor = System.Drawing.Color.Transparent;
            this.timerMinLbl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.timerMinLbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.timerMinLbl.Location = new System.Drawing.Point(205, 14);
            this.timerMinLbl.Name = "timerMinLbl";
            this.timerMinLbl.Size = new System.Drawing.Size(35, 13);
            this.timerMinLbl.TabIndex = 3;
            this.timerMinLbl.Text = "min.";
            // 
            // timerTimeLbl
            // 
            this.timerTimeLbl.BackColor = System.Drawing.Color.Transparent;
            this.timerTimeLbl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.timerTimeLbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.timerTimeLbl.Location = new System.Drawing.Point(183, 13);
            this.timerTimeLbl.Name = "timerTimeLbl";
            this.timerTimeLbl.Size = new System.Drawing.Size(24, 13);
            this.timerTimeLbl.TabIndex = 2;
            // 
            // timerTextLbl
            // 
            this.timerTextLbl.AutoSize = true;
            this.timerTextLbl.BackColor = System.Drawing.Color.Transparent;
            this.timerTextLbl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.timerTextLbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.timerTextLbl.Location = new System.Drawing.Point(19, 13);
            this.timerTextLbl.Name = "timerTextLbl";
            this.timerTextLbl.Size = new System.Drawing.Size(71, 13);
            this.timerTextLbl.TabIndex = 1;
            this.timerTextLbl.Text = "Čas testu:";
            // 
            // timerOrangePanel
            // 
            this.timerOrangePanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.timerOrangePanel.Location = new System.Drawing.Point(1, 1);
            this.timerOrangePanel.Name = "timerOrangePanel";
            this.timerOrangePanel.Size = new System.Drawing.Size(17, 38);
            this.timerOrangePanel.TabIndex = 0;
            // 
            // testTimer
            // 
            this.testTimer.Enabled = true;
            this.testTimer.Tick += new System.EventHandler(this.testTimer_Tick);
            // 
            // keyboardCtrlInfoPanel
            // 
            this.keyboardCtrlInfoPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.keyboardCtrlInfoPanel.Controls.Add(this.keyboardCtrlInfoBrokeTestLbl);
            this.keyboardCtrlInfoPanel.Controls.Add(this.pictureKeyU);
            this.keyboardCtrlInfoPanel.Controls.Add(this.keyboardCtrlInfoNextQuestionLbl);
            this.keyboardCtrlInfoPanel.Controls.Add(this.pictureKeyRightArrow);
            this.keyboardCtrlInfoPanel.Controls.Add(this.keyboardCtrlInfoPreviousQuestionLbl);
            this.keyboardCtrlInfoPanel.Controls.Add(this.pictureKeyLeftArrow);
            this.keyboardCtrlInfoPanel.Controls.Add(this.keyboardCtrlInfoAnswerChooseLbl);
            this.keyboardCtrlInfoPanel.Controls.Add(this.pictureKeyD);
            this.keyboardCtrlInfoPanel.Controls.Add(this.pictureKeyC);
            this.keyboardCtrlInfoPanel.Controls.Add(this.pictureKeyB);
            this.keyboardCtrlInfoPanel.Controls.Add(this.pictureKeyA);
            this.keyboardCtrlInfoPanel.Controls.Add(this.keyboardCtrlInfoHeaderLbl);
            this.keyboardCtrlInfoPanel.Location = new System.Drawing.Point(12, 32);
            this.keyboardCtrlInfoPanel.Name = "keyboardCtrlInfoPanel";
            this.keyboardCtrlInfoPanel.Size = new System.Drawing.Size(237, 151);
            this.keyboardCtrlInfoPanel.TabIndex = 25;
            // 
            // keyboardCtrlInfoBrokeTestLbl
            // 
            this.keyboardCtrlInfoBrokeTestLbl.AutoSize = true;
            this.keyboardCtrlInfoBrokeTestLbl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.keyboardCtrlInfoBrokeTestLbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.keyboardCtrlInfoBrokeTestLbl.Location = new System.Drawing.Point(176, 121);
            this.keyboardCtrlInfoBrokeTestLbl.Name = "keyboardCtrlInfoBrokeTestLbl";
            this.keyboardCtrlInfoBrokeTestLbl.Size = new System.Drawing.Size(48, 26);
            this.keyboardCtrlInfoBrokeTestLbl.TabIndex = 11;
            this.keyboardCtrlInfoBrokeTestLbl.Text = "ukončit\r\ntest";
            this.keyboardCtrlInfoBrokeTestLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureKeyU
            // 
            this.pictureKeyU.Image = global::cyveLix.Properties.Resources.klav_u;
            this.pictureKeyU.Location = new System.Drawing.Point(183, 87);
            this.pictureKeyU.Name = "pictureKeyU";
            this.pictureKeyU.Size = new System.Drawing.Size(30, 30);
            this.pictureKeyU.TabIndex = 10;
            this.pictureKeyU.TabStop = false;
            // 
            // keyboardCtrlInfoNextQuestionLbl
            // 
            this.keyboardCtrlInfoNextQuestionLbl.AutoSize = true;
            this.keyboardCtrlInfoNextQuestionLbl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.keyboardCtrlInfoNextQuestionLbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.keyboardCtrlInfoNextQuestionLbl.Location = new System.Drawing.Point(94, 121);
            this.keyboardCtrlInfoNextQuestionLbl.Name = "keyboardCtrlInfoNextQuestionLbl";
            this.keyboardCtrlInfoNextQuestionLbl.Size = new System.Drawing.Size(45, 26);
            this.keyboardCtrlInfoNextQuestionLbl.TabIndex = 9;
            this.keyboardCtrlInfoNextQuestionLbl.Text = "další\r\notázku";
            this.keyboardCtrlInfoNextQuestionLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureKeyRightArrow
            // 
            this.pictureKeyRightArrow.Image = global::cyveLix.Properties.Resources.klav_dalsi;
            this.pictureKeyRightArrow.Location = new System.Drawing.Point(101, 87);
            this.pictureKeyRightArrow.Name = "pictureKeyRightArrow";
            this.pictureKeyRightArrow.Size = new System.Drawing.Size(30, 30);
            this.pictureKeyRightArrow.TabIndex = 8;
            this.pictureKeyRightArrow.TabStop = false;
            // 
            // keyboardCtrlInfoPreviousQuestionLbl
            // 
            this.keyboardCtrlInfoPreviousQuestionLbl.AutoSize = true;
            this.keyboardCtrlInfoPreviousQuestionLbl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.keyboardCtrlInfoPreviousQuestionLbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.keyboardCtrlInfoPreviousQuestionLbl.Location = new System.Drawing.Point(6, 121);
            this.keyboardCtrlInfoPreviousQuestionLbl.Name = "keyboardCtrlInfoPreviousQuestionLbl";
            this.keyboardCtrlInfoPreviousQuestionLbl.Size = new System.Drawing.Size(62, 26);
            this.keyboardCtrlInfoPreviousQuestionLbl.TabIndex = 7;
            this.keyboardCtrlInfoPreviousQuestionLbl.Text = "předchozí\r\notázku";
            this.keyboardCtrlInfoPreviousQuestionLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureKeyLeftArrow
            // 
            this.pictureKeyLeftArrow.Image = global::cyveLix.Properties.Resources.klav_predchozi;
            this.pictureKeyLeftArrow.Location = new System.Drawing.Point(21, 87);
            this.pictureKeyLeftArrow.Name = "pictureKeyLeftArrow";
            this.pictureKeyLeftArrow.Size = new System.Drawing.Size(30, 30);
            this.pictureKeyLeftArrow.TabIndex = 6;
            this.pictureKeyLeftArrow.TabStop = false;
            // 
            // keyboardCtrlInfoAnswerChooseLbl
            // 
            this.keyboardCtrlInfoAnswerChooseLbl.AutoSize = true;
            this.keyboardCtrlInfoAnswerChooseLbl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.keyboardCtrlInfoAnswerChooseLbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.keyboardCtrlInfoAnswerChooseLbl.Location = new System.Drawing.Point(70, 64);
            this.keyboardCtrlInfoAnswerChooseLbl.Name = "keyboardCtrlInfoAnswerChooseLbl";
            this.keyboardCtrlInfoAnswerChooseLbl.Size = new System.Drawing.Size(94, 13);
            this.keyboardCtrlInfoAnswerChooseLbl.TabIndex = 5;
            this.keyboardCtrlInfoAnswerChooseLbl.Text = "volba odpovědí";
            // 
            // pictureKeyD
            // 
            this.pictureKeyD.Image = global::cyveLix.Properties.Resources.klav_d;
            this.pictureKeyD.Location = new System.Drawing.Point(156, 30);
            this.pictureKeyD.Name = "pictureKeyD";
            this.pictureKeyD.Size = new System.Drawing.Size(30, 30);
            this.pictureKeyD.TabIndex = 4;
            this.pictureKeyD.TabStop = false;
            // 
            // pictureKeyC
            // 
            this.pictureKeyC.Image = global::cyveLix.Properties.Resources.klav_c;
            this.pictureKeyC.Location = new System.Drawing.Point(118, 30);
            this.pictureKeyC.Name = "pictureKeyC";
            this.pictureKeyC.Size = new System.Drawing.Size(30, 30);
            this.pictureKeyC.TabIndex = 3;
            this.pictureKeyC.TabStop = false;
            // 
            // pictureKeyB
            // 
            this.pictureKeyB.Image = global::cyveLix.Properties.Resources.klav_b;
            this.pictureKeyB.Location = new System.Drawing.Point(81, 30);
            this.pictureKeyB.Name = "pictureKeyB";
            this.pictureKeyB.Size = new System.Drawing.Size(30, 30);
            this.pictureKeyB.TabIndex = 2;
            this.pictureKeyB.TabStop = false;
            // 
            // pictureKeyA
            // 
            this.pictureKeyA.Image = global::cyveLix.Properties.Resources.klav_a;
            this.pictureKeyA.Location = new System.Drawing.Point(43, 30);
            this.pictureKeyA.Name = "pictureKeyA";
            this.pictureKeyA.Size = new System.Drawing.Size(30, 30);
            this.pictureKeyA.TabIndex = 1;
            this.pictureKeyA.TabStop = false;
            // 
            // keyboardCtrlInfoHeaderLbl
            // 
            this.keyboardCtrlInfoHeaderLbl.AutoSize = true;
            this.keyboardCtrlInfoHeaderLbl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.keyboardCtrlInfoHeaderLbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.keyboardCtrlInfoHeaderLbl.Location = new System.Drawing.Point(2, 8);
            this.keyboardCtrlInfoHeaderLbl.Name = "keyboardCtrlInfoHeaderLbl";
            this.keyboardCtrlInfoHeaderLbl.Size = new System.Drawing.Size(234, 13);
            this.keyboardCtrlInfoHeaderLbl.TabIndex = 0;
            this.keyboardCtrlInfoHeaderLbl.Text = "Ovládání testu pomocí klávesnice: ";
            // 
            // questionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::cyveLix.Properties.Resources.subForm;
            this.ClientSize = new System.Drawing.Size(957, 725);
            this.Controls.Add(this.questionTextLbl);
            this.Controls.Add(this.keyboardCtrlInfoPanel);
            this.Controls.Add(this.timerPanel);
            this.Controls.Add(this.axShockwaveFlash1);
            this.Controls.Add(this.previousQuestionLinkLabel);
            this.Controls.Add(this.nextQuestionLinkLabel);
            this.Controls.Add(this.answerMainPanel);
            this.Controls.Add(this.questionListPanel);
            this.Controls.Add(this.questionBottomLbl);
            this.Controls.Add(this.questionHeaderLbl);
            this.Controls.Add(this.linkBrokeTest);
            this.Controls.Add(this.linkMainForm);
            this.Controls.Add(this.headerFrmRightLbl);
            this.Controls.Add(this.headerFrmMiddleLbl);
            this.Controls.Add(this.headerFrmLeftLbl);
            this.Controls.Add(this.questionImagePanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "questionForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ministerstvo dopravy ČR - Cvičné testy uchazečů o řidičské oprávnění";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.questionForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.axShockwaveFlash1)).EndInit();
            this.timerPanel.ResumeLayout(false);
            this.timerPanel.PerformLayout();
            this.keyboardCtrlInfoPanel.ResumeLayout(false);
            this.keyboardCtrlInfoPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureKeyU)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureKeyRightArrow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureKeyLeftArrow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureKeyD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureKeyC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureKeyB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureKeyA)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label headerFrmLeftLbl;
        private System.Windows.Forms.Label headerFrmMiddleLbl;
        private System.Windows.Forms.Label headerFrmRightLbl;
        private System.Windows.Forms.LinkLabel linkMainForm;
        private System.Windows.Forms.LinkLabel linkBrokeTest;
        private System.Windows.Forms.Label questionHeaderLbl;
        private System.Windows.Forms.Label questionBottomLbl;
        private System.Windows.Forms.Label questionTextLbl;
        private System.Windows.Forms.Panel questionListPanel;
        private System.Windows.Forms.Panel questionImagePanel;
        private System.Windows.Forms.Panel answerMainPanel;
        private System.Windows.Forms.LinkLabel nextQuestionLinkLabel;
        private System.Windows.Forms.LinkLabel previousQuestionLinkLabel;
        private AxShockwaveFlashObjects.AxShockwaveFlash axShockwaveFlash1;
        private System.Windows.Forms.Panel timerPanel;
        private System.Windows.Forms.Label timerMinLbl;
        private System.Windows.Forms.Label timerTimeLbl;
        private System.Windows.Forms.Label timerTextLbl;
        private System.Windows.Forms.Panel timerOrangePanel;
        private System.Windows.Forms.ProgressBar timerProgressBar;
        private System.Windows.Forms.Timer testTimer;
        private System.Windows.Forms.Panel keyboardCtrlInfoPanel;
        private System.Windows.Forms.PictureBox pictureKeyA;
        private System.Windows.Forms.Label keyboardCtrlInfoHeaderLbl;
        private System.Windows.Forms.PictureBox pictureKeyB;
        private System.Windows.Forms.PictureBox pictureKeyC;
        private System.Windows.Forms.PictureBox pictureKeyD;
        private System.Windows.Forms.Label keyboardCtrlInfoAnswerChooseLbl;
        private System.Windows.Forms.PictureBox pictureKeyLeftArrow;
        private System.Windows.Forms.Label keyboardCtrlInfoNextQuestionLbl;
        private System.Windows.Forms.PictureBox pictureKeyRightArrow;
        private System.Windows.Forms.Label keyboardCtrlInfoPreviousQuestionLbl;
        private System.Windows.Forms.Label keyboardCtrlInfoBrokeTestLbl;
        private System.Windows.Forms.PictureBox pictureKeyU;
    }
}
