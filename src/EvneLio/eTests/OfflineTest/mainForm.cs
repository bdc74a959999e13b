/*
 * Start window: loads the XML data file once, lists the exam types that a ProcessTest built from
 * it returns, shows the selected type's description, and on start hands that ProcessTest's
 * generated questions to a questionForm, hiding itself.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace EvneLio.eTests.OfflineTest
{
    public partial class mainForm : Form
    {
        private ProcessTest processTest;

        /// <summary>
        /// The exam types are read from the data file that the DataFilePath setting names, relative
        /// to the program's folder.
        /// </summary>
        public mainForm()
        {
            this.InitializeComponent();
            XmlDocument doc = new XmlDocument();
            // Path.Combine returns the setting unchanged when it is an absolute path, so only a
            // relative one is resolved against the program folder.
            doc.Load(Path.Combine(Application.StartupPath, ConfigurationManager.AppSettings["DataFilePath"]));
            this.processTest = new ProcessTest(doc);
            foreach (TypeExam typeExam in this.processTest.GetTestTypeList())
            {
                this.typeExamListBox.Items.Add(typeExam);
            }
            if (this.typeExamListBox.Items.Count > 0)
            {
                // Setting the index raises SelectedIndexChanged, so the description is filled
                // before any click.
                this.typeExamListBox.SelectedIndex = 0;
            }
        }

        private void typeExamListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.descriptionLbl.Text = ((TypeExam)this.typeExamListBox.SelectedItem).description;
        }

        /// <summary>
        /// A test that could not be drawn shows errMsg and opens no question window.
        /// </summary>
        private void startTestBtn_Click(object sender, EventArgs e)
        {
            TypeExam typeExam = (TypeExam)this.typeExamListBox.SelectedItem;
            string errMsg;
            List<TestQuestion> questionTestList = this.processTest.GenerateTest(typeExam, out errMsg);
            if (errMsg.Length > 0)
            {
                MessageBox.Show(errMsg);
                return;
            }
            questionForm questionFormRef = new questionForm(questionTestList, typeExam.testTime, typeExam);
            questionFormRef.Location = this.Location;
            questionFormRef.MFRef = this;
            questionFormRef.Show();
            // Hidden, not closed: this form is the one Application.Run waits on, so closing it
            // would end the program; questionForm keeps it through MFRef.
            this.Hide();
        }
    }
}
