using Chloe.Annotations;
using Paper.Models;

namespace Paper
{
    public static class Contract
    {
        /// <summary>
        /// Table names used by the Table attributes. Renaming one points its model at a different
        /// table, so existing rows would no longer be found.
        /// </summary>
        public const string QUESTIONTABLENAME = "questions";
        public const string IMAGETABLENAME = "images";
        public const string INDEXTABLENAME = "index";
        public const string PAPERTABLENAME = "papers";
        public const string CATEGORYTABLENAME = "categories";
        public const string TAGTABLENAME = "tags";
    }
}
namespace Paper.Models
{
    /// <summary>
    /// The numbers are explicit and out of order: A4=1, A5=2, B4=3, B5=4, A3=5, B3=6, Letter=7,
    /// Custtom=8. Changing any of them would change how stored papers are read. No member has the
    /// value 0.
    /// </summary>
    public enum PageSize
    {
        /// <summary>
        /// 默认  A4
        /// </summary>
        A4 = 1,
        /// <summary>
        /// 小 A5
        /// </summary>
        A5,
        /// <summary>
        /// 大  A3
        /// </summary>
        A3 = 5,
        /// <summary>
        /// B4
        /// </summary>
        B4 = 3,
        /// <summary>
        /// B5, JIS规格
        /// </summary>
        B5,
        /// <summary>
        /// B3
        /// </summary>
        B3 = 6,
        /// <summary>
        /// 信纸大小8.5*11inch
        /// </summary>
        Letter,
        /// <summary>
        /// 自定义大小
        /// </summary>
        Custtom
    }
    /// <summary>
    /// H is 0, which makes it the default for any unset PageH.
    /// </summary>
    public enum PageH
    {
        /// <summary>
        /// 横向(landscape)
        /// </summary>
        H = 0,
        /// <summary>
        /// 竖向
        /// </summary>
        V
    }
}
