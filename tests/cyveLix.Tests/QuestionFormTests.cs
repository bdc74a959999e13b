/*
 * Drives questionForm, which OpenTest opens from a mainForm built over the shipped data. OpenTest
 * gets a time of 30 or 0. With 30 the test stays open while the header, texts, pictures,
 * navigation and answer choice are checked. With 0 the time runs out, and the timed ending is
 * awaited with PumpUntil. The shipped test has four questions: one with a sign picture, one with
 * answer pictures, one with a movie, and one with no picture. Dispose closes every form and then
 * disposes the mainForm created for the test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using EvneLio.eTests.OfflineTest;
using Xunit;
using static cyveLix.Tests.FormDriver;

namespace cyveLix.Tests
{
    public class QuestionFormTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own mainForm over
        /// freshly loaded data.
        /// </summary>
        private readonly mainForm main;

        public QuestionFormTests()
        {
            UseData(LoadShippedData());
            main = new mainForm();
        }

        public void Dispose()
        {
            CloseAll();
            main.Dispose();
        }

        /// <summary>
        /// Looks in questionListPanel for the LinkLabel whose text is the given question number.
        /// Returns null when none matches.
        /// </summary>
        private static LinkLabel QuestionLink(Form form, string number)
        {
            foreach (Control control in Find<Panel>(form, "questionListPanel").Controls)
            {
                if (control is LinkLabel && control.Text == number)
                {
                    return (LinkLabel)control;
                }
            }
            return null;
        }

        [Fact]
        public void ShowsAQuestionWithItsTextsPictureAndAnswerRows()
        {
            questionForm form = OpenTest(main, 30);

            // The header reads question 1 of 4. The bottom label takes the same question number
            // and, as its second value, the question's points, here 1.
            Assert.Equal(string.Format(locales.questionNumberHeaderText, 1, 4), Header(form));
            Assert.Equal(string.Format(locales.questionNumberText, 1, 1), Find<Label>(form, "questionBottomLbl").Text);
            Assert.Equal("Co znamená tato dopravní značka?", Find<Label>(form, "questionTextLbl").Text);
            // The picture path is built from Application.StartupPath plus the images folder, and
            // the same file must exist beside the test assembly.
            PictureBox picture = (PictureBox)Find<Panel>(form, "questionImagePanel").Controls[0];
            Assert.Equal(Application.StartupPath + "\\images\\znacka_stop.png", picture.ImageLocation);
            Assert.True(File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "images", "znacka_stop.png")));
            Assert.Equal(2, AnswerButtons(form).Count);
        }

        [Fact]
        public void ShowsTheAnswersPicturesLetteredThenTheMovieThenTheNoPictureText()
        {
            questionForm form = OpenTest(main, 30);
            Panel imagePanel = Find<Panel>(form, "questionImagePanel");

            // On the second question, each child of the image panel is an answer's picture panel,
            // and its second control holds that answer's letter.
            PressKey(form, Keys.Right);
            List<string> letters = new List<string>();
            foreach (Control answerImagePanel in imagePanel.Controls)
            {
                letters.Add(answerImagePanel.Controls[1].Text);
            }
            Assert.Equal(new[] { "A.", "B.", "C." }, letters);

            // On the third question the image panel hides and the Flash control shows the swf
            // movie. On the fourth the movie hides and the panel shows noPictureText.
            PressKey(form, Keys.Right);
            Assert.False(imagePanel.Visible);
            Assert.True(form.Controls["axShockwaveFlash1"].Visible);
            Assert.EndsWith("\\images\\situace_1.swf", ((AxShockwaveFlashObjects.AxShockwaveFlash)form.Controls["axShockwaveFlash1"]).Movie);

            PressKey(form, Keys.Right);
            Assert.False(form.Controls["axShockwaveFlash1"].Visible);
            Assert.Equal(locales.noPictureText, imagePanel.Controls[0].Text);
        }

        [Fact]
        public void MovesByTheLinksAndTheArrowKeysWithinTheTest()
        {
            questionForm form = OpenTest(main, 30);
            LinkLabel next = Find<LinkLabel>(form, "nextQuestionLinkLabel");
            LinkLabel previous = Find<LinkLabel>(form, "previousQuestionLinkLabel");

            // The next link and the Right key both advance, and Left goes back one question.
            Click(next);
            Assert.Equal(string.Format(locales.questionNumberHeaderText, 2, 4), Header(form));
            PressKey(form, Keys.Right);
            Assert.Equal(string.Format(locales.questionNumberHeaderText, 3, 4), Header(form));
            PressKey(form, Keys.Left);
            Assert.Equal(string.Format(locales.questionNumberHeaderText, 2, 4), Header(form));

            // Jumping to question 4 hides the next link, and Right then leaves the header at 4. On
            // question 1 the previous link is hidden, and Left stays at 1.
            Click(QuestionLink(form, "4"));
            Assert.Equal("Jaká je nejvyšší dovolená rychlost v obci?", Find<Label>(form, "questionTextLbl").Text);
            Assert.False(next.Visible);
            PressKey(form, Keys.Right);
            Assert.Equal(string.Format(locales.questionNumberHeaderText, 4, 4), Header(form));

            Click(previous);
            Assert.Equal(string.Format(locales.questionNumberHeaderText, 3, 4), Header(form));
            Click(QuestionLink(form, "1"));
            Assert.False(previous.Visible);
            PressKey(form, Keys.Left);
            Assert.Equal(string.Format(locales.questionNumberHeaderText, 1, 4), Header(form));
        }

        [Fact]
        public void ChoosesAnswersTakesThemBackAndMarksThemAgainWhenTheQuestionComesBack()
        {
            questionForm form = OpenTest(main, 30);

            // Key A toggles the first answer on and off. Clicking the second button chooses it.
            // The next question starts unchecked, and coming back marks the earlier choice again.
            PressKey(form, Keys.A);
            Assert.True(IsChecked(AnswerButtons(form)[0]));
            PressKey(form, Keys.A);
            Assert.False(IsChecked(AnswerButtons(form)[0]));
            AnswerButtons(form)[1].PerformClick();
            Assert.True(IsChecked(AnswerButtons(form)[1]));

            PressKey(form, Keys.Right);
            Assert.False(IsChecked(AnswerButtons(form)[1]));
            PressKey(form, Keys.Left);
            Assert.False(IsChecked(AnswerButtons(form)[0]));
            Assert.True(IsChecked(AnswerButtons(form)[1]));
        }

        [Fact]
        public void EndsTheTestOnlyWhenTheQuestionIsAnsweredOk()
        {
            questionForm form = OpenTest(main, 30);

            // Key U asks before ending. Cancel keeps the test open with no result. Answering OK
            // after clicking linkBrokeTest hides the test and shows a resultForm.
            Assert.True(AnswerMessageBox(DialogResult.Cancel, () => PressKey(form, Keys.U)));
            Assert.True(form.Visible);
            Assert.Null(OpenForm<resultForm>());

            Assert.True(AnswerMessageBox(DialogResult.OK, () => Click(Find<LinkLabel>(form, "linkBrokeTest"))));
            Assert.False(form.Visible);
            Assert.True(OpenForm<resultForm>().Visible);
        }

        [Fact]
        public void EndsTheTestWithoutAskingWhenTimeIsUp()
        {
            // With a time of 0 the result window appears and no message box is ever raised.
            questionForm form = OpenTest(main, 0);

            Assert.False(AnswerMessageBox(DialogResult.OK, () => PumpUntil(() => OpenForm<resultForm>() != null)));
            Assert.False(form.Visible);
            Assert.True(OpenForm<resultForm>().Visible);
        }

        [Fact]
        public void EndsTheTestOnceWhenTimeRunsOutWhileTheEndIsAsked()
        {
            questionForm form = OpenTest(main, 0);

            // The end is asked for with U while the zero time runs out. Both routes to ending
            // overlap, yet only one resultForm must end up among the open forms.
            AnswerMessageBox(DialogResult.OK, () => PressKey(form, Keys.U), () => OpenForm<resultForm>() != null);

            int resultForms = 0;
            foreach (Form open in Application.OpenForms)
            {
                resultForms += (open is resultForm ? 1 : 0);
            }
            Assert.Equal(1, resultForms);
        }
    }
}
