/*
 * Pairs a display name with a PageH value and keeps a shared list holding both orientations.
 */
using Paper.Models;
using System.Collections.Generic;

namespace Paper.Models
{
    public class PageHDisplay
    {
        public PageHDisplay(string name, PageH pageH)
        {
            this.Name = name;
            this.PageH = pageH;
        }
        /// <summary>
        /// 显示的名字
        /// </summary>
        public string Name { get; set; }
        public PageH PageH { get; set; }

        /// <summary>
        /// Items are typed as object, so readers must cast them back to PageHDisplay; the list is a
        /// mutable static shared by all callers.
        /// </summary>
        public static IList<object> PageHDisplays = new List<object>()
        {
            new PageHDisplay("横向",PageH.H),
            new PageHDisplay("竖向",PageH.V),
        };
    }
}
