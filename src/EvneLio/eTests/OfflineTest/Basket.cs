using System;
using System.Xml;

namespace EvneLio.eTests.OfflineTest
{
    public class Basket
    {
        private int basketId = -1, orderNumber = -1, points;

        /// <summary>
        /// Throws if any of the three child elements is missing or not an integer.
        /// </summary>
        public Basket(XmlNode n)
        {
            string snb = n.SelectSingleNode("PK_BasketID").InnerText;
            string son = n.SelectSingleNode("orderNumber").InnerText;
            string spo = n.SelectSingleNode("pointsCount").InnerText;

            basketId = Convert.ToInt32(snb);
            orderNumber = Convert.ToInt32(son);
            // Points are carried unchanged to the TestQuestion built for this basket.
            points = Convert.ToInt32(spo);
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
