/*
 * Loads one question and its answers from the exam XML by question id, keeping the points given by
 * its basket. Each answer row becomes a TestQuestionAnswer that carries the question id back, and
 * ToString gives the id.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace EvneLio.eTests.OfflineTest
{
    public class TestQuestion
    {
        public int id = -1, points;
        public string questionText = string.Empty, questionImageFilename = string.Empty, questionCode = string.Empty;
        public List<TestQuestionAnswer> TestQuestionAnswerList;

        public TestQuestion(XmlDocument doc, int qid, int points)
        {
            this.points = points;
            // Any failure is swallowed, such as no question having this id or a child element
            // being missing. The fields then keep their defaults: id stays -1 if the failure comes
            // before it is set, and TestQuestionAnswerList stays null.
            try
            {
                XmlNode nQuestion = doc.SelectSingleNode("//question[@PK_QuestionID=" + qid + "]");
                XmlNode nQuestionData = nQuestion.SelectSingleNode("questionData");

                questionText = nQuestionData.SelectSingleNode("questionText").InnerText;
                questionImageFilename = nQuestionData.SelectSingleNode("url").InnerText;
                questionCode = nQuestionData.SelectSingleNode("code").InnerText;
                id = qid;

                List<TestQuestionAnswer> list = new List<TestQuestionAnswer>();
                XmlNodeList nodes = nQuestion.SelectNodes("answers/answerData");
                TestQuestionAnswer answer;
                foreach (XmlNode nd in nodes)
                {
                    answer = new TestQuestionAnswer();
                    answer.answerText = nd.SelectSingleNode("answerText").InnerText;
                    answer.answerImageFilename = nd.SelectSingleNode("url").InnerText;
                    // Only the exact text "1" marks a correct answer, so "true" or " 1" counts as
                    // wrong.
                    answer.isCorrect = nd.SelectSingleNode("isCorrect").InnerText == "1";
                    answer.questionId = qid;
                    list.Add(answer);
                }
                // The list is assigned only after every answer has parsed, so callers never see a
                // partly filled list.
                TestQuestionAnswerList = list;
            }
            catch
            {
            }
        }

        public override string ToString()
        {
            return Convert.ToString(id);
        }

        public class TestQuestionAnswer
        {
            public int questionId = -1;
            public string answerText = string.Empty, answerImageFilename = string.Empty;
            public bool isCorrect;
        }

        public class TestQuestionAnswerResult
        {
            public int questionId = -1;
            public int questionNumber = -1,  questionAnswerNumber  = -1;
        }
    }
}
