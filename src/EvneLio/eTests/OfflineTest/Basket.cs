/*
 * Reads one basket XML element into its key, its order number and the points that a question drawn
 * from it is worth.
 */
using System;
using System.Xml;

namespace EvneLio.eTests.OfflineTest
{
    public class Basket
    {
        private int basketId = -1, orderNumber = -1, points;

        /// <summary>
        /// If a child element is missing or its text is not a number, the constructor throws, so no
        /// Basket is built from a partial node.
        /// </summary>
        public Basket(XmlNode n)
        {
            basketId = Convert.ToInt32(n.SelectSingleNode("PK_BasketID").InnerText);
            orderNumber = Convert.ToInt32(n.SelectSingleNode("orderNumber").InnerText);
            points = Convert.ToInt32(n.SelectSingleNode("pointsCount").InnerText);
        }

        public int BasketID
        {
            get { return basketId;}
        }

        public int Points
        {
            get { return points;}
        }
    }
}
