/*
 * Renders legend labels as the chdl request parameter, URL-encoding each label and joining them
 * with pipes. An empty list returns an empty string, so no parameter is added at all.
 */
using System;
using System.Collections.Generic;
using System.Web;

namespace SharpGoogleChart
{
    /// <summary>
    /// Chart Legend object
    /// </summary>
    public class ChartLegend
    {

        /// <summary>
        /// Labels for Chart
        /// </summary>
        public List<string> Labels
        {
            get { return _Labels; }
            set { _Labels = value; }
        }

        private List<string> _Labels = new List<string>();

        /// <returns>Chart Legends</returns>
        public override string ToString()
        {
            if (Labels.Count > 0)
            {

                string chartItems = string.Empty;
                foreach (string item in Labels)
                {

                    chartItems += HttpUtility.UrlEncode(item) + "|";

                }

                if (chartItems.Length > 0)
                {
                    // Encoded labels hold no literal pipe, so this finds the one appended last;
                    // "Q1|Q2|" becomes "Q1|Q2".
                    chartItems = chartItems.Remove(chartItems.LastIndexOf("|"));
                }

                return "&chdl=" + chartItems;

            }
            else
            {
                return string.Empty;
            }
        }

    }
}
