/*
 * Runs one timed offline test. The constructor takes the questions, time limit and exam type,
 * builds a numbered link strip for the questions and shows the first one. Moving to another
 * question, whether by the strip, the previous/next links or the arrow keys, goes through
 * testQuestionlink_LinkClicked, which sets currentQuestion and currentQuestionId, rebuilds the
 * view with ShowQuestion and then marks the answers already chosen. Answer buttons toggle entries
 * in questionAnswerResultList. When the timer finds the limit passed, or the user confirms ending,
 * the form hides and a resultForm receives the questions, the chosen answers and the pass
 * percentage.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Configuration;
using System.Resources;
using System.Reflection;
using Properties = cyveLix.Properties;

namespace EvneLio.eTests.OfflineTest
{
    public partial class questionForm : Form
    {
        #region Private variable
        /// <summary>
        /// Main window to return to. It must be assigned through MFRef before the user leaves the
        /// test or closes this form, because those paths dereference it.
        /// </summary>
        private mainForm mMFRef;
        private List<TestQuestion> questionTestList;

        /// <summary>
        /// Id of the question on screen. It stays -1 only when the list was empty, since the
        /// constructor otherwise sets it to the first question's id.
        /// </summary>
        private int currentQuestionId = -1;
        private int questionCount;
        /// <summary>
        /// 1-based position of the shown question in the list, as printed on its strip link.
        /// Navigation bounds compare it against questionCount.
        /// </summary>
        private int currentQuestion;
        private int testTime;
        private TypeExam typeExam;

        private Hashtable btnStateTable = new Hashtable();

        /// <summary>
        /// Reset in the constructor, so elapsed time is measured from construction. testTimer_Tick
        /// subtracts it from the current time on every tick.
        /// </summary>
        private DateTime dtmTestStarted = DateTime.Now;

        /// <summary>
        /// Set only by testTimer_Tick when the limit is reached. linkBrokeTest_LinkClicked reads it
        /// to skip the confirmation and go straight to the results.
        /// </summary>
        private bool testTimeExpired;

        /// <summary>
        /// Holds one entry per checked question/answer pair, so a question with two ticked answers
        /// has two entries. Entries are removed again when a button is clicked a second time.
        /// </summary>
        List<TestQuestion.TestQuestionAnswerResult> questionAnswerResultList = new List<TestQuestion.TestQuestionAnswerResult>();

        /// <summary>
        /// Localized texts for headers, dialogs and the "no picture" notice are read from here by
        /// key.
        /// </summary>
        ResourceManager rm = new ResourceManager("cyveLix.locales", Assembly.GetExecutingAssembly());
        #endregion

        #region Public variable
        
        public mainForm MFRef
        {
            get { return mMFRef; }
            set { mMFRef = value; }
        }

        public List<TestQuestion> QuestionTestList
        {

            get
            {
                return questionTestList;
            }
            set
            {
                questionTestList = value;
            }
        }

        public int TestTime
        {

            get
            {
                return testTime;
            }
            set
            {
                testTime = value;
            }
        }

        public TypeExam TypeExam
        {

            get
            {
                return typeExam;
            }
            set
            {
                typeExam = value;
            }
        }
        #endregion

        public questionForm(List<TestQuestion> questionTestList, int testTime, TypeExam typeExam)
        {
            dtmTestStarted = DateTime.Now;
            this.InitializeComponent();
            // The bar counts seconds, so a 30-minute test gives a maximum of 1800, which
            // testTimer_Tick compares with elapsed seconds.
            this.timerProgressBar.Maximum = testTime * 60;

            this.TypeExam = typeExam;

            this.QuestionTestList = questionTestList;
            this.TestTime = testTime;
            this.timerTimeLbl.Text = testTime.ToString();
            this.questionCount = questionTestList.Count;
            // With an empty list nothing is shown, and both navigation links stay hidden as the
            // designer left them.
            if (this.questionCount > 0)
            {
                currentQuestion = 1;
                for (int i = 0; i < questionTestList.Count; i++)
                {
                    LinkLabel questLink = new LinkLabel();
                    // The visible text is the 1-based position and the Name is the question id.
                    // testQuestionlink_LinkClicked parses both back, so the two must stay
                    // integers.
                    questLink.Text = (i + 1).ToString();
                    Font qFont = new Font("Verdana", 6.1F, FontStyle.Regular);
                    questLink.Font = qFont;
                    questLink.Name = questionTestList[i].id.ToString();
                    questLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.testQuestionlink_LinkClicked);
                    questLink.Dock = DockStyle.Right;
                    // Questions 1–9 take one digit and get 11 px. From index 9 (question 10) on,
                    // two digits need 19 px.
                    questLink.Width = (i >= 9 ? 19 : 11);
                    this.questionListPanel.Controls.Add(questLink);
                    // A "|" divider follows every link except the last. The dividers are plain
                    // Labels, which the navigation loops skip by exact type.
                    if (i < questionTestList.Count - 1)
                    {
                        Label divLabel = new Label();
                        divLabel.Font = qFont;
                        divLabel.Text = "|";
                        divLabel.Width = 6;
                        divLabel.Dock = DockStyle.Right;
                        this.questionListPanel.Controls.Add(divLabel);
                    }
                }
                currentQuestionId = questionTestList[0].id;
                ShowQuestion(currentQuestion, currentQuestionId);
                // Only the next link can be needed at the start. For a one-question test it stays
                // hidden.
                nextQuestionLinkLabel.Visible = (currentQuestion < this.questionCount);
            }
        }

        /// <summary>
        /// Handles test shortcuts before the focused control sees the key. U ends the test and
        /// arrows navigate within bounds. A–D tick the first to fourth answer.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Reacts only to key-down messages (WM_KEYDOWN and WM_SYSKEYDOWN), so releasing a key
            // does not repeat the action.
            if (msg.Msg == 0x100 || msg.Msg == 0x104)
            {
                switch (keyData)
                {
                    case Keys.U://u
                        // U takes the same path as the "end test" link, including the confirmation
                        // dialog.
                        this.linkBrokeTest_LinkClicked(null, null);
                        break;
                    case Keys.Left://left arrow
                        if (currentQuestion > 1)
                        {
                            this.previousQuestionLinkLabel_LinkClicked(null, null);
                        }
                        break;
                    case Keys.Right://right arrow
                        if (currentQuestion < questionCount)
                        {
                            this.nextQuestionLinkLabel_LinkClicked(null, null);
                        }
                        break;
                    case Keys.A:
                        this.answerButtonClick(1);
                        break;
                    case Keys.B:
                        this.answerButtonClick(2);
                        break;
                    case Keys.C:
                        this.answerButtonClick(3);
                        break;
                    case Keys.D:
                        this.answerButtonClick(4);
                        break;
                }
            }
            // The base result is returned rather than true, so the key is not marked as handled
            // here and normal processing continues.
            return base.ProcessCmdKey(ref msg, keyData);

        }
        /// <summary>
        /// Finds the Nth Button, counting only Buttons inside Panels of answerMainPanel in
        /// collection order. Each answer panel holds one button, so N=3 reaches the third answer
        /// panel's button (Name "2"). If there are fewer answers than N, nothing happens.
        /// </summary>
        private void answerButtonClick(int buttonNumber)
        {
            int aCount = 1;
            foreach (Control ctrl in this.answerMainPanel.Controls)
            {
                if (ctrl.GetType() == typeof(Panel))
                {
                    foreach (Control btnCtrl in ctrl.Controls)
                    {
                        if (btnCtrl.GetType() == typeof(Button))
                        {
                            if (aCount == buttonNumber)
                            {
                                btnAnswer_Click(btnCtrl, null);
                                return;
                            }
                            aCount++;
                        }
                    }
                }
            }
        }

        private void testQuestionlink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Both parses rely on the constructor's link setup. When called from the previous/next
            // handlers, sender is the strip link found by position.
            currentQuestion = Convert.ToInt32(((LinkLabel)sender).Text);
            currentQuestionId = Convert.ToInt32(((LinkLabel)sender).Name);
            ShowQuestion(currentQuestion, currentQuestionId);
            //show or hide nextQuestionLinkLabel
            this.nextQuestionLinkLabel.Visible = (currentQuestion < this.questionCount);
            this.previousQuestionLinkLabel.Visible = (currentQuestion > 1);

            // ShowQuestion has just recreated every answer button with its empty image, so stored
            // choices must be painted again.
            CheckButtonStateAfterQuestionChange();
        }


        /// <summary>
        /// Finds the question by id, not by position, then rebuilds everything shown for it. It
        /// sets the texts, shows a picture or a Flash movie, and builds one panel per answer with a
        /// toggle button. Previous controls in the picture and answer areas are discarded, so
        /// button states must be restored afterwards by the caller.
        /// </summary>
        private void ShowQuestion(int currentQuestion, int questionId)
        {
            foreach (TestQuestion testQ in QuestionTestList)
            {
                if (testQ.id == questionId)
                {
                    this.questionTextLbl.Text = testQ.questionText;

                    this.questionImagePanel.Controls.Clear();
                    // Both media areas are hidden first, so a question without media does not keep
                    // showing the previous question's picture or movie.
                    this.questionImagePanel.Visible = false;

                    this.axShockwaveFlash1.Visible = false;

                    this.questionHeaderLbl.Text = string.Format(rm.GetString("questionNumberHeaderText"), currentQuestion, this.questionCount);
                    this.questionBottomLbl.Text = string.Format(rm.GetString("questionNumberText"), currentQuestion, testQ.points);

                    if (testQ.questionImageFilename.Length > 0)
                    {
                        // Any filename without ".swf" is treated as a still image. Both checks
                        // look only for the substring, not the extension at the end.
                        if (testQ.questionImageFilename.IndexOf(".swf") == -1)
                        {
                            PictureBox questionImage = new PictureBox();
                            questionImage.SizeMode = PictureBoxSizeMode.AutoSize;
                            questionImage.ImageLocation = Application.StartupPath + "\\" + ConfigurationManager.AppSettings["ImageFilePath"] + testQ.questionImageFilename;
                            Point padding = questionImagePanel.Location;
                            // With the designer layout (panel at 272,41) this places the picture
                            // at x = 136 + the picture box's current width and y = 20, inside the
                            // panel.
                            Point location = new Point((padding.X / 2) + questionImage.Width, questionImagePanel.Location.Y / 2);
                            questionImage.Location = location;
                            this.questionImagePanel.Controls.Add(questionImage);
                            this.questionImagePanel.Visible = true;
                            this.questionImagePanel.BringToFront();
                        }

                        if (testQ.questionImageFilename.IndexOf(".swf") > -1)
                        {
                            try
                            {
                                // The previous movie is stopped before the new path is loaded. Any
                                // exception while loading or playing is swallowed, so the answers
                                // below still get built.
                                this.axShockwaveFlash1.StopPlay();
                                axShockwaveFlash1.SuspendLayout();
                                this.questionImagePanel.Visible = false;
                                this.axShockwaveFlash1.Visible = true;
                                this.axShockwaveFlash1.IsAccessible = true;
                                this.axShockwaveFlash1.BackgroundColor = 0;
                                string flashMoviePath = Application.StartupPath + "\\" + ConfigurationManager.AppSettings["ImageFilePath"] + testQ.questionImageFilename;
                                // The same full path is given to both Movie and LoadMovie on layer
                                // 0.
                                this.axShockwaveFlash1.Movie = flashMoviePath;
                                this.axShockwaveFlash1.LoadMovie(0, flashMoviePath);
                                this.axShockwaveFlash1.Play();
                                this.axShockwaveFlash1.BringToFront();
                            }
                            catch { }

                        }

                    }


                    this.answerMainPanel.Controls.Clear();
                    // a counts answers that carry a picture and so picks their letter. q is the
                    // answer's index and becomes the button Name.
                    int a = 0;
                    int q = 0;
                    if (testQ.TestQuestionAnswerList != null)
                    {
                        foreach (TestQuestion.TestQuestionAnswer testQA in testQ.TestQuestionAnswerList)
                        {
                            Label answerLabel = new Label();
                            Font aFont = new Font("Verdana", 8F, FontStyle.Regular);
                            answerLabel.Font = aFont;
                            answerLabel.Text = testQA.answerText;
                            answerLabel.Width = 500;
                            answerLabel.Height = 50;
                            answerLabel.AutoSize = false;

                            Panel answerPanel = new Panel();
                            answerPanel.Height = 50;
                            answerPanel.Width = 400;
                            answerPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                            answerPanel.BackColor = Color.WhiteSmoke;
                            Point answerPadding = answerPanel.Location;
                            Point answerLocation = new Point(answerPadding.X + 5, answerPanel.Location.Y + 5);
                            answerLabel.Location = answerLocation;
                            answerPanel.Controls.Add(answerLabel);
                            // Each answer panel is docked to the bottom of answerMainPanel, so the
                            // panels stack vertically.
                            answerPanel.Dock = DockStyle.Bottom;

                            Image btnEmpty = null;
                            Image btnChecked = null;
                            // Only the first four answers get A–D images. A fifth answer would get
                            // a button with no image.
                            switch (q + 1)
                            {
                                case 1:
                                    btnEmpty = Properties.Resources.btnEmptyA;
                                    btnChecked = Properties.Resources.btnCheckedA;
                                    break;

                                case 2:
                                    btnEmpty = Properties.Resources.btnEmptyB;
                                    btnChecked = Properties.Resources.btnCheckedB;
                                    break;
                                case 3:
                                    btnEmpty = Properties.Resources.btnEmptyC;
                                    btnChecked = Properties.Resources.btnCheckedC;
                                    break;
                                case 4:
                                    btnEmpty = Properties.Resources.btnEmptyD;
                                    btnChecked = Properties.Resources.btnCheckedD;
                                    break;
                            }

                            Button answerButton = new Button();
                            // The 0-based index stored here is what btnAnswer_Click adds 1 to when
                            // it records the answer number.
                            answerButton.Name = q.ToString();
                            answerButton.Width = 55;
                            answerButton.Height = 45;
                            answerButton.Image = btnEmpty;
                            answerButton.Dock = DockStyle.Right;
                            answerButton.Click += new System.EventHandler(this.btnAnswer_Click);
                            answerPanel.Controls.Add(answerButton);
                            this.answerMainPanel.Controls.Add(answerPanel);

                            // Answer pictures are shown in the picture area only when the question
                            // itself has no picture or movie.
                            if (testQ.questionImageFilename.Length == 0)
                            {
                                if (testQA.answerImageFilename.Length > 0)
                                {
                                    Panel answerImagePanel = new Panel();

                                    answerImagePanel.Dock = DockStyle.Right;
                                    // The new panel's default width plus 15 px leaves room for the
                                    // picture's right padding.
                                    answerImagePanel.Width = answerImagePanel.Width + 15;

                                    PictureBox answerImage = new PictureBox();
                                    answerImage.SizeMode = PictureBoxSizeMode.AutoSize;
                                    answerImage.ImageLocation = Application.StartupPath + "\\" + ConfigurationManager.AppSettings["ImageFilePath"] + testQA.answerImageFilename;
                                    Point location = answerImage.Location;
                                    Point answerLocn = new Point(location.X - 50, answerImage.Location.Y);
                                    answerImage.Location = answerLocn;
                                    answerImage.Dock = DockStyle.Bottom;
                                    Padding padding = new Padding();
                                    padding.Right = 8;
                                    answerImage.Padding = padding;
                                    answerImage.AutoSize = true;
                                    answerImagePanel.Controls.Add(answerImage);

                                    string letter = string.Empty;
                                    // The letter comes from a, the count of answers with pictures
                                    // so far, not from q. If the first answer has no picture, the
                                    // second answer's picture is labelled "A.".
                                    switch (a + 1)
                                    {
                                        case 1:
                                            letter = "A.";
                                            break;
                                        case 2:
                                            letter = "B.";
                                            break;
                                        case 3:
                                            letter = "C.";
                                            break;
                                        case 4:
                                            letter = "D.";
                                            break;

                                    }

                                    Label answerImageLetterLbl = new Label();
                                    Font alFont = new Font("Verdana", 10F, FontStyle.Bold);
                                    answerImageLetterLbl.Font = alFont;
                                    answerImageLetterLbl.Width = 24;
                                    answerImageLetterLbl.ForeColor = System.Drawing.Color.Black;
                                    Point imageLocation = answerImage.Location;
                                    Point answerImageLetterLocn = new Point((imageLocation.X + (answerImage.Width / 2)), answerImage.Location.Y + answerImage.Height + 5);
                                    answerImageLetterLbl.Location = answerImageLetterLocn;
                                    answerImageLetterLbl.Text = letter;
                                    answerImageLetterLbl.TextAlign = ContentAlignment.MiddleCenter;
                                    answerImageLetterLbl.Dock = DockStyle.Bottom;

                                    answerImagePanel.Controls.Add(answerImageLetterLbl);
                                    this.questionImagePanel.Controls.Add(answerImagePanel);
                                    a++;
                                }

                                // Reached for every answer while the question has no image. The
                                // panel is shown as soon as one answer picture exists.
                                if (a > 0)
                                {
                                    this.questionImagePanel.Visible = true;
                                    this.questionImagePanel.BringToFront();
                                }
                                // The "no picture" text is added once, at the last answer, when no
                                // answer had a picture.
                                else if (q == testQ.TestQuestionAnswerList.Count - 1)
                                {
                                    Label noImageFound = new Label();
                                    Font niFFont = new Font("Verdana", 24F, FontStyle.Bold);
                                    noImageFound.Font = niFFont;
                                    noImageFound.AutoSize = true;
                                    noImageFound.ForeColor = System.Drawing.Color.Silver;
                                    Point padding = this.questionImagePanel.Location;
                                    Point location = new Point((padding.X / 2), questionImagePanel.Location.Y / 2);
                                    noImageFound.Location = location;
                                    noImageFound.TextAlign = ContentAlignment.MiddleCenter;
                                    noImageFound.Text = rm.GetString("noPictureText");
                                    this.questionImagePanel.Controls.Add(noImageFound);
                                    this.questionImagePanel.Visible = true;
                                    this.questionImagePanel.BringToFront();
                                }
                            }
                            q++;
                        }
                    }
                    // Question ids are treated as unique: only the first match is shown.
                    break;
                }
            }
        }

        /// <summary>
        /// Toggles an answer for the current question. The answer number is the button Name plus
        /// one. If that question/answer pair is already recorded, it is removed and the button gets
        /// its empty image. Otherwise it is added and the button gets its checked image. Several
        /// answers of one question may be checked at once.
        /// </summary>
        private void btnAnswer_Click(object sender, EventArgs e)
        {
            int a = Convert.ToInt32(((Button)sender).Name) + 1;
            Image btnEmpty = null;
            Image btnChecked = null;

            Button btn = (Button)sender;

            switch (a)
            {
                case 1:
                    btnEmpty = Properties.Resources.btnEmptyA;
                    btnChecked = Properties.Resources.btnCheckedA;
                    break;
                case 2:
                    btnEmpty = Properties.Resources.btnEmptyB;
                    btnChecked = Properties.Resources.btnCheckedB;
                    break;
                case 3:
                    btnEmpty = Properties.Resources.btnEmptyC;
                    btnChecked = Properties.Resources.btnCheckedC;
                    break;
                case 4:
                    btnEmpty = Properties.Resources.btnEmptyD;
                    btnChecked = Properties.Resources.btnCheckedD;
                    break;
            }

            bool findAlreadyAnswer = false;
            // The index ends on the matching entry. With [(q5,a2),(q7,a1)] and answer 1 of q7
            // clicked, the first item raises it to 0 and the match raises it to 1, so RemoveAt(1)
            // is used.
            int findAlreadyAnswerIndex = -1;
            TestQuestion.TestQuestionAnswerResult answerResult = new TestQuestion.TestQuestionAnswerResult();
            answerResult.questionId = currentQuestionId;
            answerResult.questionNumber = currentQuestion;
            // The entry stores the id, the 1-based position and the answer number, which
            // resultForm receives through questionAnswerResultList.
            answerResult.questionAnswerNumber = a;

            foreach (TestQuestion.TestQuestionAnswerResult answerResultFind in this.questionAnswerResultList)
            {
                if (answerResultFind.questionId == currentQuestionId && answerResultFind.questionAnswerNumber == a)
                {
                    findAlreadyAnswer = true;
                    findAlreadyAnswerIndex++;
                    break;
                }
                findAlreadyAnswerIndex++;
            }

            btn.Image = (findAlreadyAnswer == false ? btnChecked : btnEmpty);
            if (!findAlreadyAnswer)
            {
                this.questionAnswerResultList.Add(answerResult);
            }
            else
            {
                if (findAlreadyAnswerIndex > -1)
                {
                    this.questionAnswerResultList.RemoveAt(findAlreadyAnswerIndex);
                }
            }
        }

        /// <summary>
        /// The form is hidden rather than closed, since closing would also close the main form.
        /// The test is left for good, so its timer stops and it does not end on its own later.
        /// </summary>
        private void linkMainForm_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.testTimer.Enabled = false;
            this.Hide();
            // The main window opens where this form was, so the screen position carries over.
            this.mMFRef.Location = this.Location;
            this.mMFRef.Show();
        }

        /// <summary>
        /// Ends the test. Without expired time it asks for confirmation first. With confirmation or
        /// expiry it stops the timer, works out the pass percentage and opens the result form in
        /// place of this one. The timer tick calls it with null arguments.
        /// </summary>
        private void linkBrokeTest_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DialogResult mbReturn = DialogResult.None;
            if (!this.testTimeExpired)
            {
                mbReturn = MessageBox.Show(rm.GetString("testBrokenQuestion"), rm.GetString("testBrokenQuestionCaption"), MessageBoxButtons.OKCancel);
                // Time that ran out while the dialog was open has already ended the test.
                if (this.testTimeExpired)
                {
                    return;
                }
            }
            // DialogResult.None from the expired path fails the OK test, so the expiry flag alone
            // lets this branch run.
            if (mbReturn == DialogResult.OK || this.testTimeExpired)
            {
                this.testTimer.Enabled = false;
                // The exam type's own percentage is used unless it is missing or zero. In that
                // case the "successPercent" application setting is read.
                int successPercentCalc = (this.TypeExam == null || this.TypeExam.successPercent == 0 ? Convert.ToInt32(ConfigurationManager.AppSettings["successPercent"]) : this.TypeExam.successPercent);
                this.Hide();
                resultForm resultFormRef = new resultForm(this.QuestionTestList, this.questionAnswerResultList, successPercentCalc);
                resultFormRef.Location = this.Location;
                resultFormRef.MFRef = this.mMFRef;
                resultFormRef.Show();
            }
        }

        /// <summary>
        /// Closing the test window closes the main window as well.
        /// </summary>
        private void questionForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.mMFRef.Close();
        }

        /// <summary>
        /// Goes to the question one position back by finding the matching strip link. LinkLabels
        /// are counted by exact type, which leaves out the "|" Labels. Visibility set here is
        /// overwritten by testQuestionlink_LinkClicked, which recomputes both links from the new
        /// position.
        /// </summary>
        private void previousQuestionLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            int previousQuestion = currentQuestion - 1;
            previousQuestionLinkLabel.Visible = (previousQuestion > 1);
            nextQuestionLinkLabel.Visible = (previousQuestion < this.questionCount);
            int curQNumber = 1;
            foreach (Control ctrl in this.questionListPanel.Controls)
            {
                if (ctrl.GetType() == typeof(LinkLabel))
                {
                    if (curQNumber == previousQuestion)
                    {
                        this.testQuestionlink_LinkClicked(ctrl, null);
                        break;
                    }
                    curQNumber++;
                }
            }
            CheckButtonStateAfterQuestionChange();
        }

        /// <summary>
        /// Mirror of the previous-question handler. It finds the LinkLabel whose position is
        /// currentQuestion + 1 and routes through the strip click. When already on the last
        /// question, no link matches and only the visibility and button repaint run.
        /// </summary>
        private void nextQuestionLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            int nextQuestion = currentQuestion + 1;
            this.nextQuestionLinkLabel.Visible = (nextQuestion < this.questionCount);
            this.previousQuestionLinkLabel.Visible = (nextQuestion > 1);
            int curQNumber = 1;
            foreach (Control ctrl in this.questionListPanel.Controls)
            {
                if (ctrl.GetType() == typeof(LinkLabel))
                {
                    if (curQNumber == nextQuestion)
                    {
                        this.testQuestionlink_LinkClicked(ctrl, null);
                        break;
                    }
                    curQNumber++;
                }
            }
            CheckButtonStateAfterQuestionChange();
        }

        /// <summary>
        /// Repaints the checked image on each button of the current question that has a stored
        /// answer. Buttons are counted across answer panels in collection order, so answer number N
        /// matches the Nth button. Buttons without a stored answer keep the empty image
        /// ShowQuestion gave them.
        /// </summary>
        private void CheckButtonStateAfterQuestionChange()
        {
            foreach (TestQuestion.TestQuestionAnswerResult aR in this.questionAnswerResultList)
            {
                if (aR.questionId == currentQuestionId)
                {
                    int btnCount = 1;
                    int aNumber = aR.questionAnswerNumber;
                    Image checkedImg = null;
                    foreach (Control ctrl in this.answerMainPanel.Controls)
                    {
                        if (ctrl.GetType() == typeof(Panel))
                        {
                            foreach (Control panelCtrl in ctrl.Controls)
                            {
                                if (panelCtrl.GetType() == typeof(Button))
                                {
                                    if (btnCount == aNumber)
                                    {
                                        switch (btnCount)
                                        {
                                            case 1:
                                                checkedImg = Properties.Resources.btnCheckedA;
                                                break;
                                            case 2:
                                                checkedImg = Properties.Resources.btnCheckedB;
                                                break;
                                            case 3:
                                                checkedImg = Properties.Resources.btnCheckedC;
                                                break;
                                            case 4:
                                                checkedImg = Properties.Resources.btnCheckedD;
                                                break;

                                        }
                                        ((Button)panelCtrl).Image = checkedImg;
                                    }
                                    btnCount++;
                                }
                            }
                        }
                    }
                }
            }
        }

        private void testTimer_Tick(object sender, EventArgs e)
        {
            // Elapsed time is measured from wall-clock start, not by counting ticks, so a delayed
            // tick does not slow the test clock.
            TimeSpan workTime = DateTime.Now - dtmTestStarted;

            // Seconds are rounded, not truncated; 29.6 s becomes 30.
            int workTimeSeconds = Convert.ToInt32(workTime.TotalSeconds);

            // Values stay below Maximum. With a 30-minute test, the tick that first sees 1800 s or
            // more ends the test.
            if (workTimeSeconds < timerProgressBar.Maximum)
            {
                timerProgressBar.Value = workTimeSeconds;
            }
            else
            {
                // The timer is stopped first, so no further tick can end the test a second time.
                this.testTimer.Enabled = false;
                this.testTimeExpired = true;
                this.linkBrokeTest_LinkClicked(null, null);
            }
        }
    }
}
