using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using EvneLio.eTests.OfflineTest;
using Xunit;

// The windows share one message loop and Application.OpenForms, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace cyveLix.Tests
{
    /// <summary>
    /// Drives the program's windows as a user does: links, keys, message boxes and the timer.
    /// </summary>
    internal static class FormDriver
    {
        public static XmlDocument LoadShippedData()
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "eTesty.xml"));
            return doc;
        }

        /// <summary>
        /// Has mainForm read doc. It reads DataFilePath under Application.StartupPath, which here is
        /// the test host's folder, so the setting names a file of the tests by its absolute path.
        /// </summary>
        public static void UseData(XmlDocument doc)
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "test-data.xml");
            doc.Save(path);
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            config.AppSettings.Settings["DataFilePath"].Value = path;
            config.Save();
            ConfigurationManager.RefreshSection("appSettings");
        }

        /// <summary>
        /// A test of four shipped questions, joined to main as mainForm joins it: a picture (1 point),
        /// pictures on the answers (1), a movie (3) and no picture (2); shown, its timer ticking only
        /// while messages are pumped.
        /// </summary>
        public static questionForm OpenTest(mainForm main, int testTime)
        {
            XmlDocument doc = LoadShippedData();
            List<TestQuestion> questions = new List<TestQuestion>();
            questions.Add(new TestQuestion(doc, 3, 1));
            questions.Add(new TestQuestion(doc, 4, 1));
            questions.Add(new TestQuestion(doc, 5, 3));
            questions.Add(new TestQuestion(doc, 1, 2));
            TypeExam type = new TypeExam(doc.SelectSingleNode("//typeExam[@PK_TypeExamID=1]"));
            questionForm form = new questionForm(questions, testTime, type);
            form.MFRef = main;
            form.Show();
            return form;
        }

        public static string Header(Form form)
        {
            return Find<Label>(form, "questionHeaderLbl").Text;
        }

        /// <summary>
        /// The answer buttons in the order that the keys A to D count them.
        /// </summary>
        public static List<Button> AnswerButtons(Form form)
        {
            List<Button> buttons = new List<Button>();
            foreach (Control row in Find<Panel>(form, "answerMainPanel").Controls)
            {
                foreach (Control control in row.Controls)
                {
                    if (control is Button)
                    {
                        buttons.Add((Button)control);
                    }
                }
            }
            return buttons;
        }

        public static bool IsChecked(Button button)
        {
            return ((Bitmap)button.Image).GetPixel(0, 0) == Properties.Resources.btnCheckedA.GetPixel(0, 0);
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        public static T OpenForm<T>() where T : Form
        {
            foreach (Form form in Application.OpenForms)
            {
                if (form is T)
                {
                    return (T)form;
                }
            }
            return null;
        }

        public static void Click(LinkLabel link)
        {
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
        }

        public static void PressKey(Form form, Keys key)
        {
            Message msg = Message.Create(IntPtr.Zero, 0x100, (IntPtr)key, IntPtr.Zero);
            form.GetType().GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, new object[] { msg, key });
        }

        /// <summary>
        /// Runs action and answers the message box that it shows, once answerWhen holds if given;
        /// returns whether one was shown.
        /// </summary>
        public static bool AnswerMessageBox(DialogResult answer, Action action, Func<bool> answerWhen = null)
        {
            bool shown = false;
            using (Timer timer = new Timer())
            {
                timer.Interval = 50;
                timer.Tick += delegate
                {
                    Form box = null;
                    foreach (Form form in Application.OpenForms)
                    {
                        box = form.Modal ? form : box;
                    }
                    if (box != null && (answerWhen == null || answerWhen()))
                    {
                        shown = true;
                        box.DialogResult = answer;
                    }
                };
                timer.Start();
                action();
            }
            return shown;
        }

        public static void PumpUntil(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        public static void CloseAll()
        {
            List<Form> forms = new List<Form>();
            foreach (Form form in Application.OpenForms)
            {
                forms.Add(form);
            }
            foreach (Form form in forms)
            {
                form.Dispose();
            }
        }
    }
}
