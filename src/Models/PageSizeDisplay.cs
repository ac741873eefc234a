/*
 * Pairs a display name with a PageSize value and keeps a shared list of selectable page sizes.
 */
using Paper.Models;
using System.Collections.Generic;

namespace Paper.Models
{
    public class PageSizeDisplay
    {
        public PageSizeDisplay(string name,PageSize pageSize)
        {
            this.Name = name;
            this.PageSize = pageSize;
        }
        /// <summary>
        /// 显示的名字
        /// </summary>
        public string Name { get; set; }
        public PageSize PageSize { get; set; }

        /// <summary>
        /// Holds six of the eight PageSize values, leaving out Letter and Custtom; its order is not
        /// numeric, since A3 is 5 but comes third. Items are typed as object and need a cast back
        /// to PageSizeDisplay.
        /// </summary>
        public static IList<object> PageSizeDisplays = new List<object>()
        {
            new PageSizeDisplay("A4",PageSize.A4),
            new PageSizeDisplay("A5",PageSize.A5),
            new PageSizeDisplay("A3",PageSize.A3),
            new PageSizeDisplay("B4",PageSize.B4),
            new PageSizeDisplay("B5",PageSize.B5),
            new PageSizeDisplay("B3",PageSize.B3),
        };
    }
}
