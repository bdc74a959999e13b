/*
 * Checks how resultForm scores the chosen answers and what its link does. Verdict builds a
 * resultForm directly from a question list, the chosen answers and a pass percentage, then reads
 * resultLbl. That label holds the success or failure text, filled with the points gained and the
 * points possible. Chosen makes one answer record from a question id and an answer number. One
 * test reaches the result through a timed-out questionForm driven by keys. Another checks that the
 * link returns to the main window and that closing the result window disposes it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using EvneLio.eTests.OfflineTest;
using Xunit;
using static cyveLix.Tests.FormDriver;

namespace cyveLix.Tests
{
    public class ResultFormTests : IDisposable
    {
        public void Dispose()
        {
            CloseAll();
        }

        /// <summary>
        /// Answer numbers count from 1, matching the answer order of the question.
        /// </summary>
        private static TestQuestion.TestQuestionAnswerResult Chosen(int questionId, int answerNumber)
        {
            TestQuestion.TestQuestionAnswerResult result = new TestQuestion.TestQuestionAnswerResult();
            result.questionId = questionId;
            result.questionAnswerNumber = answerNumber;
            return result;
        }

        private static string Verdict(List<TestQuestion> test, int successPercent, params TestQuestion.TestQuestionAnswerResult[] chosen)
        {
            // The form is never shown, so the verdict must already be in resultLbl once the
            // constructor returns. The using block disposes the form afterwards.
            using (resultForm form = new resultForm(test, new List<TestQuestion.TestQuestionAnswerResult>(chosen), successPercent))
            {
                return Find<Label>(form, "resultLbl").Text;
            }
        }

        [Fact]
        public void EvaluatesTheAnswersChosenWithTheKeysWhenTimeIsUp()
        {
            UseData(LoadShippedData());
            mainForm main = new mainForm();
            questionForm form = OpenTest(main, 0);
            // The keys choose A on question 1, then B on questions 2 and 3, and leave question 4
            // unanswered before the time runs out.
            PressKey(form, Keys.A);
            PressKey(form, Keys.Right);
            PressKey(form, Keys.B);
            PressKey(form, Keys.Right);
            PressKey(form, Keys.B);

            PumpUntil(() => OpenForm<resultForm>() != null);

            // Right on the picture (1 point) and the movie (3), wrong on the answers' pictures (1),
            // nothing on the last (2): 4 of 7 is under the type's 86 per cent.
            Assert.Equal(string.Format(locales.questionResultFailure, 4, 7), Find<Label>(OpenForm<resultForm>(), "resultLbl").Text);
        }

        [Fact]
        public void EvaluationRules()
        {
            XmlDocument doc = LoadShippedData();
            // Question 2 has answers 1 and 2 correct, question 1 answer 1.
            List<TestQuestion> test = new List<TestQuestion>();
            // Both questions are built worth 2 points, so the test totals 4.
            test.Add(new TestQuestion(doc, 2, 2));
            test.Add(new TestQuestion(doc, 1, 2));

            // A wrong extra answer loses the question, and so does a correct one left out.
            Assert.Equal(string.Format(locales.questionResultFailure, 0, 4), Verdict(test, 50, Chosen(2, 1), Chosen(2, 2), Chosen(2, 3)));
            Assert.Equal(string.Format(locales.questionResultFailure, 0, 4), Verdict(test, 50, Chosen(2, 1)));

            // Exactly the pass mark passes.
            Assert.Equal(string.Format(locales.questionResultSuccess, 2, 4), Verdict(test, 50, Chosen(2, 2), Chosen(2, 1)));
            // Question 1 alone gains 2 of 4, which is 50 per cent, and that is under a 51 per cent
            // mark.
            Assert.Equal(string.Format(locales.questionResultFailure, 2, 4), Verdict(test, 51, Chosen(1, 1)));

            // An unanswered question gains nothing, even one with no correct answer.
            TestQuestion noCorrectAnswer = new TestQuestion(doc, 2, 3);
            noCorrectAnswer.TestQuestionAnswerList.ForEach(answer => answer.isCorrect = false);
            test.Add(noCorrectAnswer);
            // The added question is worth 3, making 7 in all. With a pass mark of 0, the verdict
            // passes, so only the points figure shows that the added question scored nothing.
            Assert.Equal(string.Format(locales.questionResultSuccess, 2, 7), Verdict(test, 0, Chosen(1, 1)));
        }

        [Fact]
        public void ReturnsToTheMainWindowAndClosingItClosesTheProgram()
        {
            UseData(LoadShippedData());
            mainForm main = new mainForm();
            main.Show();
            // The form is built directly with empty lists, so MFRef is set by hand. The link shows
            // that main form at the result window's location, and closing the result window
            // disposes it.
            resultForm form = new resultForm(new List<TestQuestion>(), new List<TestQuestion.TestQuestionAnswerResult>(), 86);
            form.MFRef = main;
            form.Show();
            form.Location = new System.Drawing.Point(40, 30);

            Click(Find<LinkLabel>(form, "linkMainForm"));
            Assert.False(form.Visible);
            Assert.True(main.Visible);
            Assert.Equal(new System.Drawing.Point(40, 30), main.Location);

            form.Close();
            Assert.True(main.IsDisposed);
        }
    }
}
