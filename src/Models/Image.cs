/*
 * Maps one image row in the images table, holding its raw bytes in Data, keyed by an
 * auto-increment Id.
 */
using Chloe.Annotations;

namespace Paper.Models
{
    /// <summary>
    /// 题目中的图片
    /// </summary>
    [Table(Contract.IMAGETABLENAME)]
    public class Image
    {
        [Column(IsPrimaryKey = true), AutoIncrement]
        public int Id { get; set; }
        public byte[] Data { get; set; }
        public string Md5 { get; set; }
        /// <summary>
        /// 后缀名
        /// </summary>
        public string Ext { get; set; }
    }
}
