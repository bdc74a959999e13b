/*
 * Scores a finished test and shows the result, and links back to the main window passed in through
 * MFRef. The constructor walks every question, gathers the answer numbers chosen for it, awards
 * its points only on a full match, and then fills the label from a localized format string. Both
 * event handlers use MFRef, so it must be set before the user can click the link or close the
 * form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;

namespace EvneLio.eTests.OfflineTest
{
    public partial class resultForm : Form
    {
        private mainForm mMFRef;

        /// <summary>
        /// Supplies the success and failure format strings, which receive {0} points gained and {1}
        /// points possible.
        /// </summary>
        ResourceManager rm = new ResourceManager("cyveLix.locales", Assembly.GetExecutingAssembly());

        public mainForm MFRef
        {
            get { return mMFRef; }
            set { mMFRef = value; }
        }

        /// <summary>
        /// A question gains its points when at least one answer was chosen and the chosen answer
        /// numbers (1-based, in the order of TestQuestionAnswerList) are exactly those of its correct
        /// answers. The test is passed with at least successPercent per cent of the points possible.
        /// </summary>
        public resultForm(List<TestQuestion> questionTestList, List<TestQuestion.TestQuestionAnswerResult> questionAnswerResultList, int successPercent)
        {
            this.InitializeComponent();
            int pointsGained = 0;
            int pointsPossible = 0;
            foreach (TestQuestion testQ in questionTestList)
            {
                pointsPossible += testQ.points;
                List<int> chosenNumbers = new List<int>();
                foreach (TestQuestion.TestQuestionAnswerResult aR in questionAnswerResultList)
                {
                    if (aR.questionId == testQ.id)
                    {
                        chosenNumbers.Add(aR.questionAnswerNumber);
                    }
                }
                // The loop stops at the first mismatch: with answers [correct, wrong] and chosen
                // {1,2}, index 1 compares false with true.
                bool answeredCorrectly = chosenNumbers.Count > 0 && testQ.TestQuestionAnswerList != null;
                for (int i = 0; answeredCorrectly && i < testQ.TestQuestionAnswerList.Count; i++)
                {
                    answeredCorrectly = testQ.TestQuestionAnswerList[i].isCorrect == chosenNumbers.Contains(i + 1);
                }
                if (answeredCorrectly)
                {
                    pointsGained += testQ.points;
                }
            }
            // Cross-multiplying keeps this in integers. For example, 7 of 10 points at 70 per cent
            // gives 700 >= 700, so the test passes.
            bool passed = pointsGained * 100 >= successPercent * pointsPossible;
            this.resultLbl.Text = string.Format(rm.GetString(passed ? "questionResultSuccess" : "questionResultFailure"), pointsGained, pointsPossible);
        }

        private void linkMainForm_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.Hide();
            // Main reappears where this window stood.
            this.mMFRef.Location = this.Location;
            this.mMFRef.Show();
        }

        private void resultForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // mainForm is the form passed to Application.Run, so closing it ends the application.
            this.mMFRef.Close();
        }
    }
}
