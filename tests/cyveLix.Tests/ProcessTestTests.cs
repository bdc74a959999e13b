/*
 * Checks ProcessTest.GenerateTest and the TestQuestion constructor, using the shipped data and
 * small documents built by Data. Data always writes exam type 1 with testTime 30 and
 * successPercent 86, plus one basket per array. It also writes questions 1 to 3, each with a
 * single correct answer. Generate wraps construction and GenerateTest, so each case reads as data
 * in, then a test and errMsg out. The cases cover one question per basket carrying that basket's
 * points, no repeated question, errMsg when a basket cannot supply an unused question, an exam
 * type the data lacks, and which isCorrect texts count as correct.
 */
using System.Collections.Generic;
using System.Text;
using System.Xml;
using EvneLio.eTests.OfflineTest;
using Xunit;

namespace cyveLix.Tests
{
    public class ProcessTestTests
    {
        /// <summary>
        /// One exam type (id 1) with a basket per array, basket i worth i points and holding the
        /// questions whose ids the array gives.
        /// </summary>
        private static XmlDocument Data(params int[][] basketQuestionIds)
        {
            // The typeExam holds its id both as the PK_TypeExamID attribute and as a child
            // element. Example: Data(new[] { 1, 2 }, new[] { 1, 2 }) writes baskets 1 and 2, worth
            // 1 and 2 points, and each of them lists questions 1 and 2.
            StringBuilder xml = new StringBuilder("<eTests><typeExam PK_TypeExamID=\"1\"><PK_TypeExamId>1</PK_TypeExamId>"
                + "<PK_ModelTestID>1</PK_ModelTestID><name>B</name><description/><testTime>30</testTime>"
                + "<successPercent>86</successPercent><baskets>");
            for (int b = 1; b <= basketQuestionIds.Length; b++)
            {
                // A basket's id, orderNumber and pointsCount all equal its position b, counted
                // from 1.
                xml.AppendFormat("<basket><PK_BasketID>{0}</PK_BasketID><orderNumber>{0}</orderNumber><pointsCount>{0}</pointsCount></basket>", b);
            }
            xml.Append("</baskets></typeExam>");
            // The basketQuestion lists go after the typeExam element and are keyed by the
            // PK_BasketID attribute.
            for (int b = 1; b <= basketQuestionIds.Length; b++)
            {
                xml.AppendFormat("<basketQuestion PK_BasketID=\"{0}\">", b);
                foreach (int qid in basketQuestionIds[b - 1])
                {
                    xml.AppendFormat("<basketQuestionData><PK_QuestionID>{0}</PK_QuestionID></basketQuestionData>", qid);
                }
                xml.Append("</basketQuestion>");
            }
            // Only questions 1 to 3 are ever written, so any basket id above 3 names no question
            // element.
            for (int qid = 1; qid <= 3; qid++)
            {
                xml.AppendFormat("<question PK_QuestionID=\"{0}\"><questionData><questionText>Q{0}</questionText><url/><code/></questionData>"
                    + "<answers><answerData><answerText>A</answerText><url/><isCorrect>1</isCorrect></answerData></answers></question>", qid);
            }
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml.Append("</eTests>").ToString());
            return doc;
        }

        private static List<TestQuestion> Generate(XmlDocument doc, TypeExam type, out string errMsg)
        {
            // A new ProcessTest is built for every call, so no state carries over between
            // generated tests.
            return new ProcessTest(doc).GenerateTest(type, out errMsg);
        }

        [Fact]
        public void DrawsOneQuestionPerBasketOfTheShippedDataWithTheBasketsPoints()
        {
            XmlDocument doc = FormDriver.LoadShippedData();
            ProcessTest process = new ProcessTest(doc);
            TypeExam type = process.GetTestTypeList()[0];
            string errMsg;
            List<TestQuestion> test = process.GenerateTest(type, out errMsg);

            Assert.Equal("", errMsg);
            // Baskets are read in document order and compared by index with the test, so the test
            // must keep the basket order. Each drawn id must be listed in its own basket, and its
            // points must equal that basket's pointsCount.
            XmlNodeList baskets = doc.SelectNodes("//typeExam[@PK_TypeExamID=" + type.id + "]/baskets/basket");
            Assert.Equal(baskets.Count, test.Count);
            for (int i = 0; i < test.Count; i++)
            {
                string basketId = baskets[i].SelectSingleNode("PK_BasketID").InnerText;
                Assert.NotNull(doc.SelectSingleNode("//basketQuestion[@PK_BasketID=" + basketId + "]/basketQuestionData[PK_QuestionID=" + test[i].id + "]"));
                Assert.Equal(baskets[i].SelectSingleNode("pointsCount").InnerText, test[i].points.ToString());
                Assert.NotEmpty(test[i].TestQuestionAnswerList);
            }
        }

        [Fact]
        public void NeverDrawsAQuestionTwiceWhenBasketsShareIt()
        {
            // Both baskets hold questions 1 and 2, so whichever one the first basket draws, the
            // second must take the other. Points follow basket order: 1, then 2.
            XmlDocument doc = Data(new[] { 1, 2 }, new[] { 1, 2 });
            string errMsg;
            List<TestQuestion> test = Generate(doc, new TypeExam(1, "B"), out errMsg);

            Assert.Equal("", errMsg);
            Assert.Equal(2, test.Count);
            Assert.NotEqual(test[0].id, test[1].id);
            Assert.Equal(new[] { 1, 2 }, new[] { test[0].points, test[1].points });
        }

        [Fact]
        public void DataThatCannotFillTheTestGivesErrMsg()
        {
            string errMsg;
            // The second basket lists no questions, so the test cannot be filled and errMsg is
            // set.
            Generate(Data(new[] { 1 }, new int[0]), new TypeExam(1, "B"), out errMsg);
            Assert.NotEqual("", errMsg);

            // Two baskets that hold only the same question: the second finds none unused and adds
            // no repeat of it.
            List<TestQuestion> test = Generate(Data(new[] { 1 }, new[] { 1 }), new TypeExam(1, "B"), out errMsg);
            Assert.NotEqual("", errMsg);
            Assert.Single(test);
        }

        [Fact]
        public void AnExamTypeThatTheDataDoesNotHoldGivesAnEmptyTest()
        {
            string errMsg;
            // Type 9 matches no typeExam, so nothing is drawn and no error is reported.
            List<TestQuestion> test = Generate(Data(new[] { 1 }), new TypeExam(9, "X"), out errMsg);

            Assert.Empty(test);
            Assert.Equal("", errMsg);
        }

        [Fact]
        public void OnlyTheText1MarksACorrectAnswer()
        {
            XmlDocument doc = new XmlDocument();
            StringBuilder xml = new StringBuilder("<eTests><question PK_QuestionID=\"1\"><questionData><questionText>Q</questionText><url/><code/></questionData><answers>");
            // Only the exact text "1" marks an answer correct. "true", " 1" with a leading space,
            // and "0" all give false.
            foreach (string isCorrect in new[] { "1", "true", " 1", "0" })
            {
                xml.AppendFormat("<answerData><answerText>A</answerText><url/><isCorrect>{0}</isCorrect></answerData>", isCorrect);
            }
            doc.LoadXml(xml.Append("</answers></question></eTests>").ToString());

            // Question 1 is built with 1 point. The answers come out in the order they appear in
            // the document.
            List<TestQuestion.TestQuestionAnswer> answers = new TestQuestion(doc, 1, 1).TestQuestionAnswerList;

            Assert.Equal(new[] { true, false, false, false }, answers.ConvertAll(a => a.isCorrect).ToArray());
        }
    }
}
