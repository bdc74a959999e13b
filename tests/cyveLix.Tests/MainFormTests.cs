/*
 * Drives the exam-type window through its controls. Each test passes exam data to UseData, builds
 * and shows a mainForm, then checks what the list, the label and the start button lead to. The
 * shipped data gives two exam types, and the second one opens a three-question test. Edited copies
 * of that data cover an emptied basket and a test time of zero. Dispose calls CloseAll after every
 * test, so no window is left over for the next one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using EvneLio.eTests.OfflineTest;
using Xunit;
using static cyveLix.Tests.FormDriver;

namespace cyveLix.Tests
{
    public class MainFormTests : IDisposable
    {
        /// <summary>
        /// xUnit calls Dispose after each test, which closes whatever windows that test left open.
        /// </summary>
        public void Dispose()
        {
            CloseAll();
        }

        /// <summary>
        /// The data is set before the form is created, so every test starts with the exam-type
        /// window showing the document it was given.
        /// </summary>
        private static mainForm Start(XmlDocument doc)
        {
            UseData(doc);
            mainForm main = new mainForm();
            main.Show();
            return main;
        }

        [Fact]
        public void ListsTheShippedExamTypesAndStartsTheChosenOne()
        {
            mainForm main = Start(LoadShippedData());
            ListBox types = Find<ListBox>(main, "typeExamListBox");

            // The types are listed in data order. Selecting index 1 shows that type's description
            // in descriptionLbl.
            Assert.Equal(new object[] { "Skupina B – osobní automobil", "Skupina A – motocykl" },
                new object[] { types.Items[0].ToString(), types.Items[1].ToString() });
            types.SelectedIndex = 1;
            Assert.Equal("Zkušební test pro řidiče motocyklů.", Find<Label>(main, "descriptionLbl").Text);

            // Starting hides the main window and opens a questionForm whose header reads question
            // 1 of 3 and whose timer label reads 20.
            Find<Button>(main, "startTestBtn").PerformClick();
            questionForm form = OpenForm<questionForm>();
            Assert.False(main.Visible);
            Assert.True(form.Visible);
            Assert.Equal(string.Format(locales.questionNumberHeaderText, 1, 3), Header(form));
            Assert.Equal("20", Find<Label>(form, "timerTimeLbl").Text);
        }

        [Fact]
        public void ShowsTheMessageAndOpensNoTestWhenABasketIsEmpty()
        {
            XmlDocument doc = LoadShippedData();
            // Basket 6 loses all its questions. With the second type selected, starting shows a
            // message box instead of a test, and the main window stays visible.
            XmlNode basket = doc.SelectSingleNode("//basketQuestion[@PK_BasketID=6]");
            while (basket.HasChildNodes)
            {
                basket.RemoveChild(basket.FirstChild);
            }
            mainForm main = Start(doc);
            Find<ListBox>(main, "typeExamListBox").SelectedIndex = 1;

            Assert.True(AnswerMessageBox(DialogResult.OK, () => Find<Button>(main, "startTestBtn").PerformClick()));
            Assert.Null(OpenForm<questionForm>());
            Assert.True(main.Visible);
        }

        [Fact]
        public void ReturnsToTheMainWindowAndClosingTheTestClosesTheProgram()
        {
            XmlDocument doc = LoadShippedData();
            // With no time the test would end at its first tick, were it not left.
            doc.SelectSingleNode("//typeExam[@PK_TypeExamID=1]/testTime").InnerText = "0";
            mainForm main = Start(doc);
            Find<Button>(main, "startTestBtn").PerformClick();
            questionForm form = OpenForm<questionForm>();
            // The test window is moved to (40, 30) so the checks after the return can show that
            // the main window takes over that location.
            form.Location = new Point(40, 30);

            Click(Find<LinkLabel>(form, "linkMainForm"));
            Assert.False(form.Visible);
            Assert.True(main.Visible);
            Assert.Equal(new Point(40, 30), main.Location);
            // Events are pumped for up to one second to show that the abandoned zero-time test
            // never opens a resultForm.
            DateTime end = DateTime.Now.AddSeconds(1);
            PumpUntil(() => OpenForm<resultForm>() != null || DateTime.Now > end);
            Assert.Null(OpenForm<resultForm>());

            // Once the test has been left, closing its window disposes the main form.
            form.Close();
            Assert.True(main.IsDisposed);
        }
    }
}
