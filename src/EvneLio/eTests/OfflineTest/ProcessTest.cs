/*
 * Builds a random test from a single XML document of exam types, baskets and questions, which the
 * constructor stores and all queries share. GenerateTest walks an exam's baskets in document order
 * and, for each basket, draws one question id that no earlier basket gave. Each drawn id becomes a
 * TestQuestion that carries the basket's points.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace EvneLio.eTests.OfflineTest
{
    class ProcessTest
    {
        private XmlDocument doc;

        public ProcessTest(XmlDocument doc)
        {
            this.doc = doc;
        }

        /// <summary>
        /// Each typeExam element anywhere in the document becomes one TypeExam, in document order.
        /// A malformed element throws out of this method.
        /// </summary>
        public List<TypeExam> GetTestTypeList()
        {
            List<TypeExam> list = new List<TypeExam>();
            XmlNodeList lnodes = doc.SelectNodes("//typeExam");
            foreach (XmlNode n in lnodes)
            {
                list.Add(new TypeExam(n));
            }

            return list;
        }

        /// <summary>
        /// Returns one question per basket that yielded a new id. errMsg stays empty only when
        /// every basket did and nothing threw.
        /// </summary>
        public List<TestQuestion> GenerateTest(TypeExam exam, out string errMsg)
        {
            List<TestQuestion> list = new List<TestQuestion>();
            errMsg = string.Empty;
            try
            {
                // The id is spliced into the XPath as an attribute test. If no element matches,
                // the result is an empty list and errMsg stays empty.
                XmlNode typeExam = doc.SelectSingleNode("//typeExam[@PK_TypeExamID=" + Convert.ToString(exam.id) + "]");
                if (typeExam != null)
                {
                    List<Basket> basketList = new List<Basket>();
                    // This list is shared across all baskets, so that no question id appears twice
                    // in one test.
                    List<int> questionIDList = new List<int>();
                    foreach (XmlNode n in typeExam.SelectNodes("baskets/basket"))
                    {
                        basketList.Add(new Basket(n));
                    }

                    int basketId;
                    XmlNodeList nBasketQuestions;
                    int questionCount;
                    int maxLoopCount;
                    bool questionFound;
                    int randKey;
                    int qid = 0;
                    XmlNode nQuestion;
                    string strQuestionId;

                    // The seed is the low part of the moment's ticks, so tests started at
                    // different moments get different draws.
                    Random rnd = new Random(unchecked((int)DateTime.Now.Ticks));

                    foreach (Basket bb in basketList)
                    {
                        basketId = bb.BasketID;
                        nBasketQuestions = doc.SelectNodes("//basketQuestion[@PK_BasketID=" +
                            Convert.ToString(basketId) + "]/basketQuestionData");

                        questionCount = nBasketQuestions.Count;
                        questionFound = false;
                        maxLoopCount = 0;
                        qid = 0;
                        // Draws are made with replacement and capped at 20, so a free question can
                        // be missed. With 10 questions of which 9 are taken, all 20 draws miss the
                        // free one about 12% of the time (0.9^20).
                        for (; !questionFound && maxLoopCount < 20; maxLoopCount++)
                        {
                            // For an empty basket, Next(0) returns 0, the indexer yields null, and
                            // the next line throws into the catch.
                            randKey = rnd.Next(questionCount);
                            nQuestion = nBasketQuestions[randKey];
                            strQuestionId = nQuestion.SelectSingleNode("PK_QuestionID").InnerText;
                            qid = Convert.ToInt32(strQuestionId);
                            if (!questionIDList.Contains(qid))
                            {
                                questionIDList.Add(qid);
                                questionFound = true;
                                break;
                            }
                        }

                        // After 20 failed draws, errMsg is set and the loop goes on, but the
                        // repeated id left in qid is not added again.
                        if (!questionFound)
                        {
                            errMsg = "V současné době nejsou k dispozici data pro tento typ testu. " +
                                "Data budou k dispozici v nejbližší aktualizaci.";
                            continue;
                        }

                        TestQuestion tq = new TestQuestion(doc , qid, bb.Points);
                        list.Add(tq);
                    }
                }
            }
            catch 
            {
                // Any exception lands here, and the questions gathered before it are still
                // returned.
                errMsg = "V současné době nejsou k dispozici data pro tento typ testu. Data budou k dispozici v nejbližší aktualizaci.";
            }
            return list;
        }
    }
}
