/*
 * Holds one exam type (its ids, name, description, time and pass percentage), read either from its
 * XML element or from an id and a name alone.
 */
using System;
using System.Xml;

namespace EvneLio.eTests.OfflineTest
{
    public class TypeExam
    {
        public string name = "", description = "";
        public int id = -1, modelId = -1, testTime, successPercent;

        public TypeExam(XmlNode n)
        {
            // Every child element must exist and each numeric one must parse, or the constructor
            // throws.
            id = Convert.ToInt32(n.SelectSingleNode("PK_TypeExamId").InnerText);
            modelId = Convert.ToInt32(n.SelectSingleNode("PK_ModelTestID").InnerText);
            name = n.SelectSingleNode("name").InnerText;
            description = n.SelectSingleNode("description").InnerText;
            testTime = Convert.ToInt32(n.SelectSingleNode("testTime").InnerText);
            successPercent = Convert.ToInt32(n.SelectSingleNode("successPercent").InnerText);
        }

        /// <summary>
        /// This constructor leaves modelId at -1 and leaves testTime and successPercent at 0.
        /// </summary>
        public TypeExam(int examId, string examName)
        {
            id = examId;
            name = examName;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
