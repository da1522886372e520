/*
 * Turns the picker's generic BreathItem lists into the day-and-session item lists of one device
 * kind, and builds the year, month and day tree of session dates that the detail forms show. The
 * As… methods keep the order and count of their input, and FillDays rebuilds the whole tree on
 * each call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Melratix.BreathCare.Controls;
using Melratix.BreathCare.Domain;

namespace Melratix.BreathCare.WinForm
{
    /// <summary>
    /// The date tree of the detail views, and the picker's sessions as the day-and-session items of each device kind.
    /// </summary>
    public static class Extensions
    {
        /// <summary>
        /// Casts each item's BreathDay and BreathEach to the single-level types; an item that came
        /// from another device kind throws InvalidCastException, while the null fields of an empty
        /// BreathItem pass through as nulls.
        /// </summary>
        public static List<SingleBreathItem> AsSingleBreathItems(this List<BreathItem> breathItems)
        {
            return breathItems.Select(b => new SingleBreathItem((SingleBreathDay)b.BreathDay, (SingleBreathEach)b.BreathEach)).ToList();
        }

        public static List<DoubleBreathItem> AsDoubleBreathItems(this List<BreathItem> breathItems)
        {
            return breathItems.Select(b => new DoubleBreathItem((DoubleBreathDay)b.BreathDay, (DoubleBreathEach)b.BreathEach)).ToList();
        }

        public static List<ThirdSingleBreathItem> AsThirdSingleBreathItems(this List<BreathItem> breathItems)
        {
            return breathItems.Select(b => new ThirdSingleBreathItem((ThirdSingleBreathDay)b.BreathDay, (ThirdSingleBreathEach)b.BreathEach)).ToList();
        }

        public static List<ThirdDoubleBreathItem> AsThirdDoubleBreathItems(this List<BreathItem> breathItems)
        {
            return breathItems.Select(b => new ThirdDoubleBreathItem((ThirdDoubleBreathDay)b.BreathDay, (ThirdDoubleBreathEach)b.BreathEach)).ToList();
        }

        /// <summary>
        /// Fills a date tree with year, month and day nodes; a day node's Name is its date in
        /// CommonUtil.DatePattern.
        /// </summary>
        public static void FillDays(this TreeView treeView, IEnumerable<DateTime> days)
        {
            // Clearing first makes a second call replace the tree instead of adding to it.
            treeView.Nodes.Clear();
            foreach (var date in days)
            {
                string year = date.ToString("yyyy");
                // MMMM is the month name in the current culture, so month nodes are ordered by
                // their first appearance in days, not by the calendar.
                string month = date.ToString("MMMM");
                string day = date.ToString("dd");
                // Year and month nodes are added with their key as Name, so ContainsKey finds them
                // and dates of the same year or month share one node.
                if (!treeView.Nodes.ContainsKey(year))
                {
                    treeView.Nodes.Add(year, year);
                }
                var yearNode = treeView.Nodes[year];
                if (!yearNode.Nodes.ContainsKey(month))
                {
                    yearNode.Nodes.Add(month, month);
                }
                var monthNode = yearNode.Nodes[month];
                if (!monthNode.Nodes.ContainsKey(day))
                {
                    monthNode.Nodes.Add(new TreeNode(day) { Name = date.ToString(CommonUtil.DatePattern) });
                }
            }
            treeView.ExpandAll();
        }
    }
}
